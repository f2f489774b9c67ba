using System;
using Extensibility;
using EnvDTE;
using EnvDTE80;
using Microsoft.VisualStudio.CommandBars;
using System.Windows.Forms;
using System.Resources;
namespace ActiveMILAddIn90
{
	/// <summary>The object for implementing an Add-in.</summary>
	/// <seealso class='IDTExtensibility2' />
	public class Connect : IDTExtensibility2 , IDTCommandTarget
	{
		private DTE2	applicationObject = null;
		private AddIn	addInInstance = null;

		private AddInManager	MyAddInManager = null;

		/// <summary>Implements the constructor for the Add-in object.</summary>
		public Connect()
		{
			MyAddInManager = new AddInManager();
		}

		/// <summary>Implements the OnConnection method of the IDTExtensibility2 interface.</summary>
		public void OnConnection(object application, ext_ConnectMode connectMode, object addInInst, ref Array custom)
		{
			try
			{
				applicationObject = (DTE2) application;
				addInInstance = (AddIn) addInInst;				
				// The manager is created once per Connect instance, so this guard stops a second
				// connection from initializing and setting up the environment twice.
				if (!MyAddInManager.IsLoaded)
				{
					// Initialize runs before InitEnvironment, and both get the host and add-in
					// objects stored just above.
					MyAddInManager.Initialize(applicationObject, addInInstance);
					MyAddInManager.InitEnvironment(applicationObject, addInInstance);
				}
			}
			catch (System.Exception)
			{
				// Any failure in the casts or the setup ends here, so the host keeps running
				// without the add-in's environment and the user gets a warning instead of an
				// exception.
				System.Windows.Forms.MessageBox.Show("Error when loading the ActiveMIL Add-In. \nIf the problem persists, try re-installing the Add-In.", "ActiveMIL Add-In",
					System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
			}
		}

		/// <summary>Implements the OnDisconnection method of the IDTExtensibility2 interface. Receives notification that the Add-in is being unloaded.</summary>
		/// <param term='disconnectMode'>Describes how the Add-in is being unloaded.</param>
		/// <param term='custom'>Array of parameters that are host application specific.</param>
		/// <seealso class='IDTExtensibility2' />
		public void OnDisconnection(ext_DisconnectMode disconnectMode, ref Array custom)
		{
			// Skipped for the UI-setup disconnect: the host raises it after the one-time UI setup
			// pass, and cleaning up then would remove the environment set up for the add-in.
			if(disconnectMode != ext_DisconnectMode.ext_dm_UISetupComplete)
			{
				MyAddInManager.CleanEnvironment(applicationObject);
			}
		}

		/// <summary>Implements the OnAddInsUpdate method of the IDTExtensibility2 interface. Receives notification when the collection of Add-ins has changed.</summary>
		/// <param term='custom'>Array of parameters that are host application specific.</param>
		/// <seealso class='IDTExtensibility2' />		
		public void OnAddInsUpdate(ref Array custom)
		{
		}

		/// <summary>Implements the OnStartupComplete method of the IDTExtensibility2 interface. Receives notification that the host application has completed loading.</summary>
		/// <param term='custom'>Array of parameters that are host application specific.</param>
		/// <seealso class='IDTExtensibility2' />
		public void OnStartupComplete(ref Array custom)
		{
		}

		/// <summary>Implements the OnBeginShutdown method of the IDTExtensibility2 interface. Receives notification that the host application is being unloaded.</summary>
		/// <param term='custom'>Array of parameters that are host application specific.</param>
		/// <seealso class='IDTExtensibility2' />
		public void OnBeginShutdown(ref Array custom)
		{
		}

		/// <summary>Implements the QueryStatus method of the IDTCommandTarget interface. This is called when the command's availability is updated</summary>
		/// <param term='commandName'>The name of the command to determine state for.</param>
		/// <param term='neededText'>Text that is needed for the command.</param>
		/// <param term='status'>The state of the command in the user interface.</param>
		/// <param term='commandText'>Text requested by the neededText parameter.</param>
		/// <seealso class='Exec' />
		public void QueryStatus(string commandName, vsCommandStatusTextWanted neededText, ref vsCommandStatus status, ref object commandText)
		{
			// Status is only set when the host asks for no text. Requests for a name or
			// description leave status unchanged.
			if(neededText == vsCommandStatusTextWanted.vsCommandStatusTextWantedNone)
			{
				// These names must match the add-in's fully qualified command names exactly. A
				// command left out of this list gets no status from this method and is not shown
				// as enabled.
				if((commandName == "ActiveMILAddIn90.Connect.Help_Command") || (commandName == "ActiveMILAddIn90.Connect.About_Command") ||
					(commandName == "ActiveMILAddIn90.Connect.ControlCenter_Command") || (commandName == "ActiveMILAddIn90.Connect.MILConfig_Command") ||
					(commandName == "ActiveMILAddIn90.Connect.CodeSnippets_Command") || (commandName == "ActiveMILAddIn90.Connect.AMILAddInOptions_Command"))
				{
					// Supported and Enabled are flags combined with a bitwise OR, so the command
					// is both recognized and usable.
					status = (vsCommandStatus)vsCommandStatus.vsCommandStatusSupported|vsCommandStatus.vsCommandStatusEnabled;
				}
			}
		}

		/// <summary>Implements the Exec method of the IDTCommandTarget interface. This is called when the command is invoked.</summary>
		/// <param term='commandName'>The name of the command to execute.</param>
		/// <param term='executeOption'>Describes how the command should be run.</param>
		/// <param term='varIn'>Parameters passed from the caller to the command handler.</param>
		/// <param term='varOut'>Parameters passed from the command handler to the caller.</param>
		/// <param term='handled'>Informs the caller if the command was handled or not.</param>
		/// <seealso class='Exec' />
		public void Exec(string CommandName, vsCommandExecOption executeOption, ref object varIn, ref object varOut, ref bool handled)
		{
			// All command names, including ones outside the list above, are passed to the manager,
			// which decides whether to set handled.
			MyAddInManager.DispatchCommandExecution(CommandName, ref handled, applicationObject);
			
		}
	}
}
