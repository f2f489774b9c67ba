/*
 * Generates VB scaffolding for ActiveX imaging controls in the active Visual Studio project and
 * takes no user attributes. When the project language equals LangVB, Execute adds a reference to
 * the control library and inserts namespace imports. It then writes three blocks of VB source
 * through CodeModelHelper: six private control fields, a Form1_Load handler that creates,
 * configures and allocates those controls, and an ExampleFunction that allocates, grabs into,
 * clears and frees the image. Each block goes to a fresh insertion point fetched just before it is
 * written. Any exception is logged with a timestamp and rethrown to the caller.
 */
using System;


namespace AMilExtensibility90
{
	/// <summary>
	/// Summary description for Code_RuntimeApplication.
	/// </summary>
	public class Code_RuntimeApplication : CodeOperation
	{
		/// <summary>
		/// A count of 0 gives BuildAttributeArray nothing to hold, so unlike the control-creation
		/// operations this one reads no quantity, batch or name values.
		/// </summary>
		private const int ATTRIBUTE_COUNT				= 0;


		/////////////////////////////////////////////////////////////////
		//
		// Constructor
		//
		/////////////////////////////////////////////////////////////////
		public Code_RuntimeApplication(SolutionManager solutionManager, string StrLang) : base(solutionManager, StrLang)
		{
			BuildAttributeArray(ATTRIBUTE_COUNT);
		}


		/////////////////////////////////////////////////////////////////
		//
		// Execute
		//
		// This function will execute this function object.
		//
		/////////////////////////////////////////////////////////////////
		public override void  Execute()
		{
			// base.Execute() runs inside the same try as the generation, so a failure there is
			// logged and rethrown in the same way as one raised while inserting code.
			try
			{
				base.Execute();
				// The language is matched by plain string equality against LangCS and LangVB. Any
				// other value falls through both tests, and nothing is generated and no error is
				// raised.
				if(this.strProjectLanguage == LangCS)
				{
					Create_CSharp_RuntimeApplication();
				}
				else
				{
					// VB
					if(this.strProjectLanguage == LangVB)
					{
						Create_VB_RuntimeApplication();
					}
				}
			}
			catch(Exception e)
			{
				// The log line joins the current time, the class name and the exception message.
				// The exception is then rethrown, so the caller still sees the failure after it is
				// logged.
				MySolutionManager.MyErrorUtility.LogApplicationError(DateTime.Now.ToString() + ": Code_RuntimeApplication.Execute Error -- " + e.Message);
				throw e;
			}
		}



		private void Create_VB_RuntimeApplication()
		{
			// Every import and every line inserted below goes through this one helper, which is
			// built over the solution manager's active code model.
			CodeModelHelper helper = new CodeModelHelper(SolutionManager.ActiveCodeModel);
		
			// The library reference is added before any source that names its types is inserted.
			// This holds for the field types MApplication through MGraphicContext.
			SolutionManager.AddReferenceActiveX(LIBID_MILOCX, 9, 1);


			// These imports let the generated VB use names without qualification: MessageBox from
			// Windows Forms, the M-prefixed control types, and the display-type constant
			// dispUserWindow written bare on the DisplayType line.
			helper.InsertUsingOrImport("System.Windows.Forms");
			helper.InsertUsingOrImport("Matrox.ActiveMIL");
			helper.InsertUsingOrImport("Matrox.ActiveMIL.DispDisplayTypeConstants");
			helper.InsertUsingOrImport("Matrox.ActiveMIL.GraFontConstants");


			// editPoint is passed by reference to every helper call below. Whatever position a
			// call leaves in it is what the next call receives.
			EnvDTE.EditPoint editPoint = null;
		
			//							 INSERT LOCAL VARIABLES
			int iLine;
			// First block: six class-level fields, one per control that the Load handler creates
			// and ExampleFunction uses. They are written at indent 0 because they sit directly in
			// the form class.
			iLine = helper.GetFunctionInsertionPoint(ref editPoint);
			helper.InsertFormattedLine(	iLine, 0, ref editPoint, "Private ActiveMILApplication As MApplication");
			helper.InsertFormattedLine(	iLine, 0, ref editPoint, "Private ActiveMILSystem As MSystem");
			helper.InsertFormattedLine(	iLine, 0, ref editPoint, "Private ActiveMILDisplay As MDisplay");
			helper.InsertFormattedLine(	iLine, 0, ref editPoint, "Private ActiveMILDigitizer As MDigitizer");
			helper.InsertFormattedLine(	iLine, 0, ref editPoint, "Private ActiveMILImage As MImage");
			helper.InsertFormattedLine(	iLine, 0, ref editPoint, "Private ActiveMILGraphicContext As MGraphicContext");

		
			//							 INSERT LOAD PAGE
			iLine = helper.GetFunctionInsertionPoint(ref editPoint);
			// The second argument follows the nesting of the generated VB. It is 0 for the Sub and
			// End Sub lines, 1 for the body, 2 inside an If block and 3 inside the nested If
			// around the digitizer Allocate. The Handles MyBase.Load clause makes this Sub run
			// when the form loads.
			helper.InsertFormattedLine(	iLine, 0,ref editPoint, "Private Sub Form1_Load(ByVal sender As System.Object, ByVal e As System.EventArgs) Handles MyBase.Load");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "' Create all ActiveMIL controls at runtime");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "'");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "' Start by creating the Application control using");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "' Visual Basic's CreateObject method.");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "' ");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "' NOTE: Only the ActiveMIL Application control should be created this way");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "' all other ActiveMIL controls should be created using the CreateObject");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "' method of the Application control.");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "'");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "ActiveMILApplication = CreateObject(\"MIL.Application\")");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "' Use the Application control's CreateObject method to create the other ActiveMIL controls");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "'");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "ActiveMILSystem = ActiveMILApplication.CreateObject(\"MIL.System\", False)");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "ActiveMILDigitizer = ActiveMILApplication.CreateObject(\"MIL.Digitizer\", False)");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "ActiveMILImage = ActiveMILApplication.CreateObject(\"MIL.Image\", False)");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "ActiveMILDisplay = ActiveMILApplication.CreateObject(\"MIL.Display\", False)");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "ActiveMILGraphicContext = ActiveMILApplication.CreateObject(\"MIL.GraphicContext\", False)");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "' Set the control's Automatic Allocation property to TRUE, ");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "' Except for the digitizer and image.  We will verify if there is a digitizer ");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "' present and allocate the digitizer only if necessary");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "'");
			// Only the system, display and graphic context are switched to automatic allocation.
			// The digitizer and image stay manual, so the image is still unallocated when
			// Form1_Load ends and is allocated in ExampleFunction.
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "ActiveMILSystem.AutomaticAllocation = True");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "ActiveMILDisplay.AutomaticAllocation = True");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "ActiveMILGraphicContext.AutomaticAllocation = True");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "' We will allocate the digitizer manually only if supported");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "'");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "ActiveMILDigitizer.AutomaticAllocation = False");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "' Some of the image properties depend on the presence of a digitizer");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "' We will allocate it manually, once those properties are set");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "'");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "ActiveMILImage.AutomaticAllocation = False");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "' Select the image to the display, and for the GraphicContext");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "'");
			// The display and graphic context are tied to the image, and the display type and
			// window handle are set, all before the system is allocated. Automatic allocation of
			// these controls can then rely on that configuration.
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "ActiveMILDisplay.Image = ActiveMILImage");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "ActiveMILGraphicContext.Image = ActiveMILImage");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "' Set the display to a user window (this window)");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "'");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "ActiveMILDisplay.DisplayType = dispUserWindow");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "' Get the window handle");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "'");
			// Me.Handle() is an IntPtr, and ToInt32() narrows it to the 32-bit integer that the
			// generated code assigns to UserWindow.
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "ActiveMILDisplay.UserWindow = Me.Handle().ToInt32()");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "' Allocate the system, if not already allocated.");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "' The other controls will be allocated automatically");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "'");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "If ActiveMILSystem.IsAllocated = False Then");
			helper.InsertFormattedLine(	iLine, 2,ref editPoint, "ActiveMILSystem.Allocate()");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "End If");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "");
			// The image size and band count are copied from the digitizer only when the system
			// reports at least one digitizer. Without one, the image keeps whatever size it had,
			// and the resize below uses that size.
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "If ActiveMILSystem.NumberOfDigitizers > 0 Then");
			helper.InsertFormattedLine(	iLine, 2,ref editPoint, "' A digitizer is present on the system");
			helper.InsertFormattedLine(	iLine, 2,ref editPoint, "'");
			helper.InsertFormattedLine(	iLine, 2,ref editPoint, "' We will use this image to Grab into it");
			helper.InsertFormattedLine(	iLine, 2,ref editPoint, "'");
			helper.InsertFormattedLine(	iLine, 2,ref editPoint, "ActiveMILDigitizer.Image = ActiveMILImage");
			helper.InsertFormattedLine(	iLine, 2,ref editPoint, "");
			helper.InsertFormattedLine(	iLine, 2,ref editPoint, "' Allocate the Digitizer, if not already allocated");
			helper.InsertFormattedLine(	iLine, 2,ref editPoint, "'");
			helper.InsertFormattedLine(	iLine, 2,ref editPoint, "If Not ActiveMILDigitizer.IsAllocated Then");
			helper.InsertFormattedLine(	iLine, 3,ref editPoint, "ActiveMILDigitizer.Allocate()");
			helper.InsertFormattedLine(	iLine, 2,ref editPoint, "End If");
			helper.InsertFormattedLine(	iLine, 2,ref editPoint, "");
			helper.InsertFormattedLine(	iLine, 2,ref editPoint, "ActiveMILImage.SizeX = ActiveMILDigitizer.SizeX");
			helper.InsertFormattedLine(	iLine, 2,ref editPoint, "ActiveMILImage.SizeY = ActiveMILDigitizer.SizeY");
			helper.InsertFormattedLine(	iLine, 2,ref editPoint, "ActiveMILImage.NumberOfBands = ActiveMILDigitizer.NumberOfBands");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "End If");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "");
			// The border width is kept while the client area is set to the image size. For
			// example, with Width 300, ClientSize.Width 284 and SizeX 640, the new Width is 300 -
			// 284 + 640 = 656, which leaves a client width of 640. Height is handled the same way.
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "Me.Width = Me.Width - Me.ClientSize.Width + ActiveMILImage.SizeX");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "Me.Height = Me.Height - Me.ClientSize.Height + ActiveMILImage.SizeY");
			helper.InsertFormattedLine(	iLine, 0,ref editPoint, "End Sub");
			// After End Sub comes one empty line, which separates the handler from the next
			// inserted member.
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "");

		
			//							 INSERT SAMPLE CODE
			iLine = helper.GetFunctionInsertionPoint(ref editPoint);
			// Third block: none of the generated lines call ExampleFunction, so the user's own
			// code has to call it after Form1_Load has run.
			helper.InsertFormattedLine(	iLine, 0,ref editPoint, "Private Sub ExampleFunction()");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "' Set the image properties");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "'");
			// These properties are set before the image's Allocate call further down. Because the
			// image was left on manual allocation, they take effect when Allocate runs. CanGrab is
			// set only when a digitizer exists, the same test used in Form1_Load.
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "ActiveMILImage.CanDisplay = True");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "ActiveMILImage.CanProcess = False");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "If ActiveMILSystem.NumberOfDigitizers > 0 Then");
			helper.InsertFormattedLine(	iLine, 2,ref editPoint, "' Set the can crab property, only if there is a digitizer");
			helper.InsertFormattedLine(	iLine, 2,ref editPoint, "'");
			helper.InsertFormattedLine(	iLine, 2,ref editPoint, "ActiveMILImage.CanGrab = True");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "End If");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "' Allocate the image");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "'");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "ActiveMILImage.Allocate()");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "' Clear the image");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "'");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "ActiveMILImage.Clear(0)");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "' Check if there is a digitizer present");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "'");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "If ActiveMILSystem.NumberOfDigitizers > 0 Then");
			helper.InsertFormattedLine(	iLine, 2,ref editPoint, "' Start the continuous grab");
			helper.InsertFormattedLine(	iLine, 2,ref editPoint, "'");
			// GrabContinuous starts the grab, and the modal MessageBox.Show blocks until the user
			// closes it. Halt therefore stops the grab only after the dialog is dismissed.
			helper.InsertFormattedLine(	iLine, 2,ref editPoint, "ActiveMILDigitizer.GrabContinuous()");
			helper.InsertFormattedLine(	iLine, 2,ref editPoint, "");
			helper.InsertFormattedLine(	iLine, 2,ref editPoint, "' Display a message box to the user");
			helper.InsertFormattedLine(	iLine, 2,ref editPoint, "'");
			helper.InsertFormattedLine(	iLine, 2,ref editPoint, "MessageBox.Show(\"Continuous grab in progress\", \"MDisplayWindow\")");
			helper.InsertFormattedLine(	iLine, 2,ref editPoint, "");
			helper.InsertFormattedLine(	iLine, 2,ref editPoint, "' Stop grabbing continuously");
			helper.InsertFormattedLine(	iLine, 2,ref editPoint, "'");
			helper.InsertFormattedLine(	iLine, 2,ref editPoint, "ActiveMILDigitizer.Halt()");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "End If");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "' Clear the image");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "'");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "ActiveMILImage.Clear(0)");
			// Free releases the image allocated earlier in this Sub, so each call to
			// ExampleFunction allocates and frees it once.
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "ActiveMILImage.Free()");
			helper.InsertFormattedLine(	iLine, 1,ref editPoint, "");
			helper.InsertFormattedLine(	iLine, 0,ref editPoint, "End Sub");

			// Close all files to save changes
			MySolutionManager.CloseAllOpenDocument(true);
		}



		private void Create_CSharp_RuntimeApplication()
		{
		}
	}
}
