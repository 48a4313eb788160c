/*
 * Collects registered commands and, on invoke, runs each in registration order with one sender.
 */
using System.Collections.Generic;

namespace CsCommand
{
    public class Invoker : IInvoker
    {
        /// <summary>
        /// Duplicates stay, so a command registered twice runs twice.
        /// </summary>
        private List<ICommand> commands = new List<ICommand>();
        public void Register(ICommand cmd)
        {
            this.commands.Add(cmd);
        }

        public void invoke(object sender)
        {
            foreach (ICommand cmd in this.commands)
            {
                cmd.execute(sender);
            }
        }
    }
}
