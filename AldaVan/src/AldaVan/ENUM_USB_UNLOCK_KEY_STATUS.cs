namespace AldaVan
{
    /// <summary>
    /// Outcome of writing a new unlock key to a USB disk and storing it.
    /// </summary>
    internal enum ENUM_USB_UNLOCK_KEY_STATUS
    {
        UNLOCK_KEY_CONFIGURED_SUCCESSFULLY,
        UNLOCK_KEY_NOT_CONFIGURED,
        EXCEPTION_OCCURRED
    }
}
