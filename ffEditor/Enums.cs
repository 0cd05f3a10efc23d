/*
 * SourceFileType values are saved to recent.set as integers, so member order matters.
 */
namespace ffEditor
{
    public enum SourceFileType
    {
        C,
        CHead,
        ASM
    }

    public enum MessageType
    {
        None,
        Error,
        Warning,
    }
}
