/*
 * Declares the layouts passed to and from the Windows metrics calls, plus the program's enums.
 * LOGFONT is a class while the metrics types are structs. Copying a NONCLIENTMETRICS or
 * ICONMETRICS therefore copies references to the same LOGFONT objects, and a change through one
 * copy shows in the others.
 */
using System.Runtime.InteropServices;

namespace advchange
{
    /// <summary>
    /// Field order and types must match the native LOGFONT, since marshalling reads the fields in
    /// sequence. CharSet.Auto sets the character width of lfFaceName, a fixed inline buffer of 32
    /// characters including the terminating null.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public class LOGFONT
    {
        public int lfHeight;
        public int lfWidth;
        public int lfEscapement;
        public int lfOrientation;
        public int lfWeight;
        public byte lfItalic;
        public byte lfUnderline;
        public byte lfStrikeOut;
        public byte lfCharSet;
        public byte lfOutPrecision;
        public byte lfClipPrecision;
        public byte lfQuality;
        public byte lfPitchAndFamily;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string lfFaceName;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public struct NONCLIENTMETRICS
    {
        /// <summary>
        /// cbSize is the structure's byte size, which the Windows metrics calls read.
        /// </summary>
        public int cbSize;
        public int iBorderWidth;
        public int iScrollWidth;
        public int iScrollHeight;
        public int iCaptionWidth;
        public int iCaptionHeight;
        public LOGFONT lfCaptionFont;
        public int iSMCaptionWidth;
        public int iSMCaptionHeight;
        public LOGFONT lfSMCaptionFont;
        public int iMenuWidth;
        public int iMenuHeight;
        public LOGFONT lfMenuFont;
        public LOGFONT lfStatusFont;
        public LOGFONT lfMessageFont;
        public int iPaddedBorderWidth;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public struct ICONMETRICS
    {
        public int cbSize;
        public int iHorzSpacing;
        public int iVertSpacing;
        public int iTitleWrap;
        public LOGFONT lfFont;
    }

    /// <summary>
    /// Default, Refresh and Last follow on as 5, 6 and 7.
    /// </summary>
    public enum ProfileEnum
    {
        Profile1 = 1,
        Profile2 = 2,
        Profile3 = 3,
        Profile4 = 4,
        Default,
        Refresh,
        Last,
    }

    /// <summary>
    /// Kept as its int value in settings.recalcMode. The tests show that Enable restores the backup
    /// sizes when applying, OnlyExit recalculates them on closing, and Disable leaves them as they
    /// are.
    /// </summary>
    public enum RecalcEnum
    {
        Enable = 0,
        OnlyExit = 1,
        Disable = 2,
    }

    public enum HeightTypeEnum
    {
        Title,
        Menu,
    }

    public enum AboutEnum
    {
        About,
        Activation,
    }
}
