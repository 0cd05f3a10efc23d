namespace ffEditor
{
    public enum SourceFileType : int
    {
        C,
        CHead,
        ASM
    }

    public enum MessageType : int
    {
        None,
        Error,
        Warning,
    }
}
