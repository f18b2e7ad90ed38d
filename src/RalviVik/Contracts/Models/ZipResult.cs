/*
 * Wraps a compressed byte payload as a single result object.
 */
namespace RalviVik.Contracts.Models
{
    public class ZipResult
    {
        public byte[] CompressedPayload { get; set; }
    }
}
