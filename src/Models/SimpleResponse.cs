/*
 * IsSuccess defaults to true, so a failure has to be set explicitly.
 */
namespace HelpfulTips.Models
{
    public class SimpleResponse
    {
        public bool IsSuccess { get; set; } = true;
    }
}
