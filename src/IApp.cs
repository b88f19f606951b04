/*
 * Lets platform code supply a call to clear background work, reporting success as a bool.
 */
using System.Threading.Tasks;

namespace HelpfulTips
{
    public interface IApp
    {
        Task<bool> ClearBackground();
    }
}
