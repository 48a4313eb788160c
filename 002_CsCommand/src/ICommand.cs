/*
 * Defines the one operation a command carries out, given a sender.
 */
namespace CsCommand
{
    public interface ICommand
    {
        void execute(object sender);
    }
}
