/*
 * Publishes a fixed event sequence through two Invoker objects, one per event kind; commands join
 * a kind by registering with its invoker, and doEvents passes the publisher as sender.
 */
using CsCommand;

namespace Application

{
  class Publisher
  {
    Invoker publishEvent1 = new Invoker();
    Invoker publishEvent2 = new Invoker();

    static string[] events = { "event1", "event1", "event2", "event1", "event2" };

    public string name { get; set; }

    //----< set subscription to event >-------
    
    public void RegisterEvent1(ICommand cmd)
    {
      publishEvent1.Register(cmd);
    }
    //----< set subscription to event >-------
    
    public void RegisterEvent2(ICommand cmd)
    {
      publishEvent2.Register(cmd);
    }
    //----< direct the event handling >-------
    
    public void doEvents()
    {
      foreach (string e in events)
      {
        // Entries other than event1 go to publishEvent2; the list fires event1 three times and
        // event2 twice.
        if (e == "event1")
          publishEvent1.invoke(this);
        else
          publishEvent2.invoke(this);
      }
    }
  }
}
