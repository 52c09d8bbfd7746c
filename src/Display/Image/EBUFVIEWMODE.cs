namespace Dortevan.Display.Image
{
    // The buffer manager's user mode for BufMgr.Edit: a plain display of the buffer, the mode
    // that SetupManager calls Normal (0).
    public enum EBUFVIEWMODE
    {
        ENUM_BUFVIEW_VISION_DISPLAY = 0,
    }
}
