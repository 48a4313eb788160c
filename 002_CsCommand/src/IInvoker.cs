/*
 * Declares how command objects are handed to an invoker.
 */
namespace CsCommand
{
    public interface IInvoker
    {
        void Register(ICommand cmd);
    }
}
