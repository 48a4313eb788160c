using System;

namespace Application

{
  public class Command2 : CsCommand.ICommand
  {
    public Subscriber sub { get; set; }

    //----< forward execution of command to client object >-------
    
    public void execute(Object sender)
    {
      // The publisher is passed as sender; sub must be set before execute runs.
      sub.eventHandler(sender, this);
    }
  }
}
