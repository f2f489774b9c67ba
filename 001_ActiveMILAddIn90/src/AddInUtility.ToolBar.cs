using EnvDTE;
using EnvDTE80;
using Microsoft.VisualStudio.CommandBars;

namespace ActiveMILAddIn90
{
  public partial class AddInUtility
  {
    // Add the ActiveMIL toolbar in the IDE, where the user left it last time
    public void AddActiveMILToolBar(DTE2 applicationObject)
    {
      try
      {
        CommandBars vsCommandBars = (CommandBars)applicationObject.CommandBars;

        // Temporary like the menus: the host drops it when the add-in unloads.
        ActiveMIL_ToolBar = vsCommandBars.Add(m_NAME_TOOLBAR, MsoBarPosition.msoBarTop, System.Type.Missing, true);

        Command command_item;
        command_item = applicationObject.Commands.Item("ActiveMILAddIn90.Connect." + m_NAME_COMMAND_CTRL_CENTER, 1);
        command_item.AddControl(ActiveMIL_ToolBar, ActiveMIL_ToolBar.Controls.Count + 1);

        command_item = applicationObject.Commands.Item("ActiveMILAddIn90.Connect." + m_NAME_COMMAND_MILCONFIG, 1);
        command_item.AddControl(ActiveMIL_ToolBar, ActiveMIL_ToolBar.Controls.Count + 1);

        command_item = applicationObject.Commands.Item("ActiveMILAddIn90.Connect." + m_NAME_COMMAND_HELP, 1);
        command_item.AddControl(ActiveMIL_ToolBar, ActiveMIL_ToolBar.Controls.Count + 1);

        // The place and state saved by SaveSettings when the add-in was last unloaded.
        if (ActiveMILAddIn90.Properties.Settings.Default.PositionWasSaved)
        {
          ActiveMIL_ToolBar.RowIndex = ActiveMILAddIn90.Properties.Settings.Default.RowIndex;
          ActiveMIL_ToolBar.Left     = ActiveMILAddIn90.Properties.Settings.Default.Left;
          ActiveMIL_ToolBar.Visible  = ActiveMILAddIn90.Properties.Settings.Default.Visible;
          ActiveMIL_ToolBar.Enabled  = ActiveMILAddIn90.Properties.Settings.Default.Enabled;
        }
        else
        {
          ActiveMIL_ToolBar.Visible = true;
        }
      }
      catch (System.Exception)
      {
      }
    }
  }
}
