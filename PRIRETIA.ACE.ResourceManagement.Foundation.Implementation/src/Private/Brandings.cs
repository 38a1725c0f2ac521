using System.Collections.Generic;
using System.Windows.Forms;

namespace PRIRETIA.ACE.LOG.Foundation
{
    /// <summary>
    /// Branding pictures, loaded from a branding file by the control panel's start logic. No part here
    /// loads one, so there are none.
    /// </summary>
    public static class Brandings
    {
        /// <summary>The branding picture boxes that were loaded, or null.</summary>
        public static List<PictureBox> GetPictures()
        {
            return null;
        }
    }
}
