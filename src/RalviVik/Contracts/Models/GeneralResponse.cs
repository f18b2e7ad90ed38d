/*
 * Result of an operation as a success flag plus a message.
 */
namespace RalviVik.Contracts.Models
{
    public class GeneralResponse
    {
        public string Message { get; set; }
        public bool Success { get; set; }
    }
}
