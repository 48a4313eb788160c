/*
 * Prints which subscriber got which command type from which publisher; the sender must be a
 * Publisher, or reading its name throws.
 */
using System;

namespace Application

{
  public class Subscriber
  {
    public string name { get; set; }

    //----< handle publisher notification >-------
    
    public void eventHandler(object sender, CsCommand.ICommand cmd)
    {
      Console.Write("\n  {0} received notification of {1} from {2}", 
        name, cmd.GetType().Name, (sender as Publisher).name );
    }
  }
}
