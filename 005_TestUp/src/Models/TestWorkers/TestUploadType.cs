/*
 * Upload formats for tests; Xml is its only member.
 */
namespace TestUp.Models.TestWorkers
{
    public enum TestUploadType
    {
        Xml
    }
}
