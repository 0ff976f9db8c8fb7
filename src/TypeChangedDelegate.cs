namespace DisplayConfigure
{
    /// <summary>
    /// Raised by FMain when the driver choice changes; true for FTDI.
    /// </summary>
    internal delegate void TypeChangedDelegate(bool isFTDI);
}
