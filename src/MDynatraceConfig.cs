/*
 * Holds an application id and an endpoint URL as plain strings, with no checks.
 */
namespace TORMETO.LawOffice.Messages
{
    public class MDynatraceConfig
    {
        public string EncAppID { get; set; }
        public string EncEndpointURL { get; set; }

    }
}
