/*
 * Tests for the Invoker command dispatcher and the demo program, run with xUnit. Recorder appends
 * its id and the sender to a shared log. Registrar registers itself on its own invoker when run.
 * The tests capture the program's console output, check dispatch order and senders, and expect
 * registering during dispatch to throw.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CsCommand;
using Xunit;

namespace Tests
{
    public class Tests
    {
        class Recorder : ICommand
        {
            public List<string> log;
            public string id;
            public void execute(object sender) { log.Add(id + ":" + (sender ?? "null")); }
        }

        class Registrar : ICommand
        {
            public Invoker inv;
            public void execute(object sender) { inv.Register(this); }
        }

        //----< the program prints its five notifications in order >----

        [Fact]
        public void ProgramPrintsNotificationsInOrder()
        {
            var output = new StringWriter();
            var saved = Console.Out;
            Console.SetOut(output);
            try
            {
                // Runs the demo's entry point with no arguments while console output goes to the
                // writer, which the finally block restores.
                typeof(Application.Subscriber).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                Console.SetOut(saved);
            }
            // Trimming removes any '\r' left by Windows line endings, and blank lines are
            // discarded.
            string[] lines = output.ToString().Split('\n').Select(l => l.Trim()).Where(l => l != "").ToArray();
            string one = "sub1 received notification of Command1 from JoePub";
            string two = "sub2 received notification of Command2 from JoePub";
            Assert.StartsWith("Demonstrate", lines[0]);
            // Skip(2) passes over the heading line and the line after it.
            Assert.Equal(new[] { one, one, two, one, two }, lines.Skip(2));
        }

        //----< commands run in registration order, with the sender unchanged >----

        [Fact]
        public void InvokerRunsCommandsInOrder()
        {
            var log = new List<string>();
            var inv = new Invoker();
            var a = new Recorder { log = log, id = "a" };
            inv.Register(a);
            inv.Register(new Recorder { log = log, id = "b" });
            inv.Register(a);
            inv.invoke("s");
            inv.invoke(null);
            // Registering a twice makes it run twice per invoke, and a null sender is logged as
            // "null".
            Assert.Equal(new[] { "a:s", "b:s", "a:s", "a:null", "b:null", "a:null" }, log);
        }

        //----< registering during invoke throws >----

        [Fact]
        public void RegisterDuringInvokeThrows()
        {
            var inv = new Invoker();
            inv.Register(new Registrar { inv = inv });
            // Registrar calls Register from inside invoke's dispatch.
            Assert.Throws<InvalidOperationException>(() => inv.invoke(null));
        }
    }
}
