/*
 * Three processing states that a FileStatus records for a file.
 */
namespace Common.Business.Lohn.Data.Contract
{
    public enum FileProcessStatus
    {
        New,
        Processed,
        Failed
    }
}
