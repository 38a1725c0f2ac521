/*
 * Members number upward from CONTYPE_UNKNOWN = 0, so CONTYPE_VGA is 1 and
 * CONTYPE_ATICVDONGLE_NONI2C_D is 7; reordering the members renumbers them.
 */
using PRIRETIA.ACE.ACE.Graphics.DisplaysManager.Shared;
namespace PRIRETIA.ACE.DEM.Graphics
{
    public enum CONNECTTYPE
    {
        CONTYPE_UNKNOWN = 0,			// PRIRETIA display connect types
        CONTYPE_VGA ,
        CONTYPE_DVI_D ,
        CONTYPE_DVI_I ,
        CONTYPE_ATICVDONGLE_NA,
        CONTYPE_ATICVDONGLE_JP,
        CONTYPE_ATICVDONGLE_NONI2C,
        CONTYPE_ATICVDONGLE_NONI2C_D
    }
}
