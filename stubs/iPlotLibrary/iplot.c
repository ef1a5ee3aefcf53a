/* Stand-in for iPlotLibrary.ocx, the plot ActiveX control that RegOCX_IPlotLibrary registers through its
 * DllRegisterServer / DllUnregisterServer. There is no COM registry here, so both succeed (S_OK). */
int DllRegisterServer(void)
{
    return 0;
}

int DllUnregisterServer(void)
{
    return 0;
}
