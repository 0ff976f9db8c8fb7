namespace DisplayConfigure
{
    /// <summary>
    /// Kind of firmware the update server is asked for; only the stable line exists.
    /// </summary>
    enum UpdatesType
    {
        STABLE_FW
    }
}
