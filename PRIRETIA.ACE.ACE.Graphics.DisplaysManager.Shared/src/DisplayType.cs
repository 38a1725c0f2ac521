/*
 * Gives each display kind an integer code. NUM_DISPLAY_TYPE counts the five codes from 0 to 4, so
 * Generic at -1 falls outside that range.
 */
namespace PRIRETIA.ACE.ACE.Graphics.DisplaysManager.Shared
{
    [System.Serializable]
    public struct DisplayType
    {
        public static readonly int NUM_DISPLAY_TYPE = 5;

        public static readonly int Generic = -1;
        public static readonly int CRT = 0;
        public static readonly int TV = 1;
        public static readonly int LCD = 2;
        public static readonly int DFP = 3;
        public static readonly int CV = 4;
    }
}
