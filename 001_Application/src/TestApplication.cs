/*
 * Wires one publisher to two subscribers through command objects, then fires the publisher's
 * events. Each command holds one subscriber and is registered for one event kind: cmd1, holding
 * sub1, for event1, and cmd2, holding sub2, for event2.
 */
using System;

namespace Application
{
  class TestApplication
  {
    //----< test code used for demonstration >-------
    
    static void Main(string[] args)
    {
      Console.Write("\n  Demonstrate that C# doesn't really need delegates!");
      Console.Write("\n ====================================================\n");

      Publisher pub = new Publisher();
      pub.name = "JoePub";

      Subscriber sub1 = new Subscriber();
      sub1.name = "sub1";
      Subscriber sub2 = new Subscriber();
      sub2.name = "sub2";

      Command1 cmd1 = new Command1();
      cmd1.sub = sub1;
      Command2 cmd2 = new Command2();
      cmd2.sub = sub2;

      pub.RegisterEvent1(cmd1);
      pub.RegisterEvent2(cmd2);

      pub.doEvents();

      Console.Write("\n\n");
    }
  }
}
