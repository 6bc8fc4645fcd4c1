namespace ContentCore.Models
{
    /// <summary>
    /// A device setting; its AT text is "AT+" and the member name.
    /// </summary>
    public enum Cmd
    {
        // CAN115 over UDP
        NV, EP, MA, SN, CB, CP, ND, DN, TM, TR, MR, FP, CDT, CDTS, SC, RPP, SL, AXS, FSBS, MAX, KK,
        RCTIM, RG, RGT, RGD0, RGD1, RGD2, RR, RRT, RRD0, RRD1, CNM, CESF, ERR, RYT, KI, DelFrame,
        // CAN115 over a serial line
        WSEC, WDM, VER, MAC, WSC, WBS, WUA, WEIP, WMODE, WTRDIS, WCDS, WUDMS, WUDMHT, WCLT, WCLTR,
        // CAN316
        Version, FirmwareVersion, CANFDBR, CANFDCR, CANFDBS1S, CANFDBS1D, UARTMR, TRDIR, TMODE,
        TMODEPMH, TMODEPML, TMODEUMH, TMODEPLEN, CANFDFMD, CANFDFMDLIST, CANFDFMDCLEAR, SAVES
    }
}
