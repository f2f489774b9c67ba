using EnvDTE;

namespace AMilExtensibility90
{
  /// <summary>
  /// The host events the solution manager follows: solution opened/closing, projects added,
  /// project items renamed, and designer windows activated/closing (the form sniffer).
  /// </summary>
  public partial class SolutionManager
  {
    private void AddSolutionEventsHandlers()
    {
      MyFormEventSniffer = new FormEventSniffer();

      // The event objects are kept in fields: the host drops the handlers of collected ones.
      solutionEvents = MyEnvDTE.Events.SolutionEvents;
      solutionEvents.Opened        += new _dispSolutionEvents_OpenedEventHandler(SolutionEvents_Opened);
      solutionEvents.ProjectAdded  += new _dispSolutionEvents_ProjectAddedEventHandler(SolutionEvents_ProjectAdded);
      solutionEvents.BeforeClosing += new _dispSolutionEvents_BeforeClosingEventHandler(solutionEvents_BeforeClosing);

      CSharpProjectItemsEvents = (ProjectItemsEvents)MyEnvDTE.Events.GetObject("CSharpProjectItemsEvents");
      CSharpProjectItemsEvents.ItemRenamed += new _dispProjectItemsEvents_ItemRenamedEventHandler(SolutionItemsEvents_ItemRenamed);
      VBProjectItemsEvents = (ProjectItemsEvents)MyEnvDTE.Events.GetObject("VBProjectItemsEvents");
      VBProjectItemsEvents.ItemRenamed += new _dispProjectItemsEvents_ItemRenamedEventHandler(SolutionItemsEvents_ItemRenamed);

      windowEvents = MyEnvDTE.Events.get_WindowEvents(null);
      windowEvents.WindowCreated   += new _dispWindowEvents_WindowCreatedEventHandler(windowEvents_WindowCreated);
      windowEvents.WindowActivated += new _dispWindowEvents_WindowActivatedEventHandler(windowEvents_WindowActivated);
      windowEvents.WindowClosing   += new _dispWindowEvents_WindowClosingEventHandler(windowEvents_WindowClosing);
    }

    //! A designer window that gets the focus has its form followed by the sniffer
    private void windowEvents_WindowActivated(Window GotFocus, Window LostFocus)
    {
      MyFormEventSniffer.AddEventHandlerIfNeeded(GotFocus);
    }
  }
}
