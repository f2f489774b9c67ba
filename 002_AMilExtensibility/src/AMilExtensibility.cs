/*
 * Defines holders for data read from XML, typed attribute wrappers that check raw values, and
 * CodeOperation subclasses that change a Visual Studio project and its designer form. An attribute
 * takes a raw string through its Value setter. Validate then converts it and returns an empty
 * string on success, or an error ending with the message given to Init. EnvCreation activates
 * Form1 and its code file, makes the active project the startup project, and turns off the hosting
 * process in every configuration. The three CtrlCreation classes read quantity, batch and name
 * attributes, add an ActiveX reference, create the controls on the active form through its
 * designer host, and register each one with the solution manager.
 */
using System;
using System.ComponentModel.Design;
using EnvDTE;
using System.Windows.Forms;
using System.Diagnostics;
using System.Collections;
using VSLangProj;
using Microsoft.VisualStudio.VCProjectEngine;


namespace AMilExtensibility90
{
	/// <summary>
	/// Starts with three empty strings and an empty, non-null ArrayList. The Data setter can
	/// replace that list with any list, including null.
	/// </summary>
	public class XmlDataType
	{
		ArrayList		arrayData;
	
		string strType = "";
		string strTypeName = "";
		string strValue = "";

		public XmlDataType()
		{
			arrayData = new ArrayList();
		}
		
		public string Type
		{
			get { return strType; }
			set { strType = value; }
		}

		public string TypeName
		{
			get { return strTypeName; }
			set { strTypeName = value; }
		}

		public string Value
		{
			get { return strValue; }
			set { strValue = value; }
		}

		public ArrayList Data
		{
			get { return arrayData; }
			set { arrayData = value; }
		}
	}

	/// <summary>
	/// Pairs one CodeDeclaration with one CodeEntry, and both are created in the constructor so
	/// neither starts null.
	/// </summary>
	public class CodeSnippetEntry : System.ICloneable
	{
		private CodeDeclaration	MyCodeDeclaration;
		private CodeEntry	MyCodeEntry;

		public CodeSnippetEntry()
		{
			MyCodeDeclaration = new CodeDeclaration();
			MyCodeEntry = new CodeEntry();
		}

		/// <summary>
		/// MemberwiseClone copies only the two references, so both are then replaced by the results
		/// of their own Clone calls, and the copy no longer shares parts with the original. If
		/// either property was set to null, the Clone call on it throws.
		/// </summary>
		public object Clone()
		{
			CodeSnippetEntry MyObj = (CodeSnippetEntry)(this.MemberwiseClone());
			MyObj.CodeDeclaration = (CodeDeclaration)(this.CodeDeclaration.Clone());
			MyObj.CodeEntry = (CodeEntry)(this.CodeEntry.Clone());
			
			return MyObj;
		}

		public CodeDeclaration CodeDeclaration
		{
			get { return MyCodeDeclaration; }
			set { MyCodeDeclaration = value; }
		}

		public CodeEntry CodeEntry
		{
			get { return MyCodeEntry; }
			set { MyCodeEntry = value; }
		}

	}

	//
	// A generic attribute
	//
	public class CodeAttribute
	{
		/// <summary>
		/// Set only through Init. Subclasses append it to their validation errors so each message
		/// can say which value failed.
		/// </summary>
		private string strErrorMessage = "";

		public CodeAttribute()
		{
		}

		/// <summary>
		/// The base accepts everything by returning the empty string, which callers treat as
		/// success.
		/// </summary>
		public virtual string Validate()
		{
			return "";
		}

		/// <summary>
		/// The base uses only the message and ignores xmlData.
		/// </summary>
		public virtual void Init(XmlDataType xmlData, string ErrMessage)
		{
			strErrorMessage = ErrMessage;
		}

		/// <summary>
		/// The base Value discards writes and always reads null; subclasses keep the raw text and
		/// the converted result in separate fields.
		/// </summary>
		public virtual object Value
		{
			get { return null; }
			set { }
		}

		public string ErrorMessage
		{
			get { return strErrorMessage; }
		}
	}

	//
	// An string attribute
	//
	public class string_Attribute : CodeAttribute
	{
		/// <summary>
		/// xmlValue holds what the setter received, and realValue is filled only when Validate
		/// succeeds, so reading Value before Validate gives null.
		/// </summary>
		string realValue;
		string xmlValue;

		public override string Validate()
		{
			try
			{	
				// Only the exact empty string is rejected. A null raw value, which the setter
				// stores for any non-string input, is not equal to "" and is accepted as null.
				if ( xmlValue == "" )
					return "Error: Value must not be empty. " + ErrorMessage;

				realValue = xmlValue;
				return "";
			}
			catch (Exception)
			{
				return "Error: Value must be a string. " + ErrorMessage;
			}
		}

		public override object Value
		{
			get { return realValue; }
			// The "as" cast turns any non-string input into null instead of throwing.
			set { xmlValue = value as string; }
		}
	}

	//
	// A double attribute
	//
	public class double_Attribute : CodeAttribute
	{
		/// <summary>
		/// Stays 0.0 until a successful Validate, so Value reads 0 before validation or after a
		/// failed parse.
		/// </summary>
		double realValue;
		string xmlValue;

		public override string Validate()
		{
			try
			{
				// Parsing uses the invariant culture, so "1.5" is read the same on every
				// machine. A null value also ends in the "must be a number" message.
				realValue = Double.Parse(xmlValue, System.Globalization.CultureInfo.InvariantCulture);
				return "";
			}
			catch (Exception)
			{
				return "Error: Value must be a number. " + ErrorMessage;
			}
		}

		public override object Value
		{
			// Returns the parsed number boxed as a double: a raw "2.5" read after Validate gives
			// 2.5.
			get { return realValue; }
			set { xmlValue = value as string; }
		}
	}

    //
    // The Environment Creation element class
    //
	public class EnvCreation : CodeOperation
	{
		/// <summary>
		/// No attributes are needed, so the array is built with a count of zero.
		/// </summary>
		protected const int ATTRIBUTE_COUNT = 0;
		
		public EnvCreation(SolutionManager solutionManager, string StrLang) : base(solutionManager, StrLang)
		{
			BuildAttributeArray(ATTRIBUTE_COUNT);
		}

		public override void Execute()
		{
			try
			{
				// The base step runs first, so the setup below works on whatever the base
				// prepares.
				base.Execute();

				string strExt = "";

				// Only the C# and VB constants pick an extension; for any other language strExt
				// stays empty, and the code model name becomes just "Form1".
				if (strProjectLanguage == LangCS)
					strExt = ExtensionCS;
				else
					if (strProjectLanguage == LangVB)
						strExt = ExtensionVB;

				// The default form must be activated
				SolutionManager.SetActiveForm("Form1");
				// The default forms codemodel must be activated
				SolutionManager.SetActiveCodeModel("Form1" + strExt);

				// The active project is set as the solutions start up project
				SolutionManager.SetStartUpProject(SolutionManager.ActiveProject);

				// The Visual Studio Hosting Process is disabled when the MILDesigner is included in a project
				// Sets the UseVSHostingProcess to false
				foreach (EnvDTE.Configuration objConfiguration in SolutionManager.ActiveProject.ConfigurationManager)
				{
					// The property is looked up by name on each configuration's property
					// collection, so each build configuration gets the same false value.
					objConfiguration.Properties.Item("UseVSHostingProcess").Value = false;
				}
             }
			catch (Exception ex)
			{
				// The error is logged with a timestamp and then rethrown, so the caller still sees
				// the failure.
				MySolutionManager.MyErrorUtility.LogApplicationError(DateTime.Now.ToString() + ": EnvCreation.Execute Error -- " + ex.Message);
				throw ex;
			}
		}
	}

	//
	// The CtrlCreation_Digitizer element class
	//
	public class CtrlCreation_Digitizer : CodeOperation
	{
		/// <summary>
		/// Positions in AttributeArray; a null slot means the attribute was not supplied and the
		/// default below is kept.
		/// </summary>
		protected const int QUANTITY_ATTRIBUTE_INDEX = 1;
		protected const int BATCH_ATTRIBUTE_INDEX = 2;
		protected const int NAME_ATTRIBUTE_INDEX = 3;
		protected const int ATTRIBUTE_COUNT = 3;
		
		public CtrlCreation_Digitizer(SolutionManager solutionManager, string StrLang) : base(solutionManager, StrLang)
		{
			BuildAttributeArray(ATTRIBUTE_COUNT);
		}

		public override void Execute()
		{
			try
			{
				base.Execute();
				bool Batch = false;
				// Defaults: one control, not batched, and an empty name, so the designer host
				// chooses the name.
				int iQuantity = 1;
				string Name = "";

				if (AttributeArray[QUANTITY_ATTRIBUTE_INDEX] != null)
					iQuantity = (int)AttributeArray[QUANTITY_ATTRIBUTE_INDEX].Value;
				if (AttributeArray[BATCH_ATTRIBUTE_INDEX] != null)
					Batch = (bool)AttributeArray[BATCH_ATTRIBUTE_INDEX].Value;
				if (AttributeArray[NAME_ATTRIBUTE_INDEX] != null)
					Name = (string)AttributeArray[NAME_ATTRIBUTE_INDEX].Value;

				// A quantity of zero or less skips everything, including adding the reference.
				if (iQuantity > 0)
				{
					// Add assembly reference
					SolutionManager.AddReferenceActiveX(LIBID_MILOCX, 9, 1);

					// Only the first pass uses Name; later passes let the designer
					// host choose a unique name.
					for (int i = 0; i < iQuantity; i++)
						CreateControlOnForm(Batch, i == 0 ? Name : "");
				}
			}
			catch (Exception ex)
			{
				MySolutionManager.MyErrorUtility.LogApplicationError(DateTime.Now.ToString() + ": CtrlCreation_Digitizer.Execute Error -- " + ex.Message);
				throw ex;
			}
		}

		/// <summary>
		/// Gets the designer host from the active form's Container, so the form must be sited in a
		/// designer for CreateComponent to work.
		/// </summary>
		private void CreateControlOnForm(bool Batch, string Name)
		{
			Form formInstanceToAddImageControlTo = null;
			IDesignerHost designerHost = null;
			AxMatrox.ActiveMIL.AxMDigitizer AMilCtrl = null;

			formInstanceToAddImageControlTo = SolutionManager.ActiveForm;

			designerHost = formInstanceToAddImageControlTo.Container as IDesignerHost;

			// Unlike the other two creators, this one checks support and returns quietly, creating
			// no control when the digitizer is not supported.
			if (!SolutionManager.IsDigitizerSupported())
				return;

			// An empty name selects the CreateComponent overload without a name, which leaves
			// naming to the designer host.
			if (Name != "")
				AMilCtrl = designerHost.CreateComponent(typeof(AxMatrox.ActiveMIL.AxMDigitizer), Name) as AxMatrox.ActiveMIL.AxMDigitizer;
			else
				AMilCtrl = designerHost.CreateComponent(typeof(AxMatrox.ActiveMIL.AxMDigitizer)) as AxMatrox.ActiveMIL.AxMDigitizer;

			// The "as" cast gives null when the created component is not of this control type, and
			// then nothing is added or registered.
			if (AMilCtrl != null)
			{
				if (Batch == true)
				{
					// The batches must be stacked on over the other
					AMilCtrl.Location = MySolutionManager.GetIconicLocation();
				}

				// The location is set before the control is added to the form's Controls.
				formInstanceToAddImageControlTo.Controls.Add(AMilCtrl);

				// Add ctrl to array
				SolutionManager.AddCtrl_To_AMILCtrlArray(AMilCtrl, true);
			}
		}
	}

	//
	// The CtrlCreation_CharacterRecognition element class
	//
	public class CtrlCreation_CharacterRecognition : CodeOperation
	{
		/// <summary>
		/// Uses the same attribute layout, defaults and quantity rule as the digitizer creator.
		/// </summary>
		protected const int QUANTITY_ATTRIBUTE_INDEX = 1;
		protected const int BATCH_ATTRIBUTE_INDEX = 2;
		protected const int NAME_ATTRIBUTE_INDEX = 3;
		protected const int ATTRIBUTE_COUNT = 3;
		
		public CtrlCreation_CharacterRecognition(SolutionManager solutionManager, string StrLang) : base(solutionManager, StrLang)
		{
			BuildAttributeArray(ATTRIBUTE_COUNT);
		}

		public override void Execute()
		{
			try
			{
				base.Execute();
				bool Batch = false;
				int iQuantity = 1;
				string Name = "";

				if (AttributeArray[QUANTITY_ATTRIBUTE_INDEX] != null)
					iQuantity = (int)AttributeArray[QUANTITY_ATTRIBUTE_INDEX].Value;
				if (AttributeArray[BATCH_ATTRIBUTE_INDEX] != null)
					Batch = (bool)AttributeArray[BATCH_ATTRIBUTE_INDEX].Value;
				if (AttributeArray[NAME_ATTRIBUTE_INDEX] != null)
					Name = (string)AttributeArray[NAME_ATTRIBUTE_INDEX].Value;

				if (iQuantity > 0)
				{
					// Add assembly reference
					SolutionManager.AddReferenceActiveX(LIBID_MILCHARACTERRECOGNITIONOCX, 9, 1);

					// As with the digitizer, only the first control gets the requested name, so
					// two controls with the same name are never requested.
					for (int i = 0; i < iQuantity; i++)
						CreateControlOnForm(Batch, i == 0 ? Name : "");
				}
			}
			catch (Exception ex)
			{
				MySolutionManager.MyErrorUtility.LogApplicationError(DateTime.Now.ToString() + ": CtrlCreation_CharacterRecognition.Execute Error -- " + ex.Message);
				throw ex;
			}
		}

		/// <summary>
		/// Unlike the digitizer creator, this one has no support check before the component is
		/// created.
		/// </summary>
		private void CreateControlOnForm(bool Batch, string Name)
		{
			Form formInstanceToAddImageControlTo = null;
			IDesignerHost designerHost = null;
			AxMatrox.ActiveMIL.CharacterRecognition.AxMCharacterRecognition AMilCtrl = null;

			formInstanceToAddImageControlTo = SolutionManager.ActiveForm;

			designerHost = formInstanceToAddImageControlTo.Container as IDesignerHost;

			if (Name != "")
				AMilCtrl = designerHost.CreateComponent(typeof(AxMatrox.ActiveMIL.CharacterRecognition.AxMCharacterRecognition), Name) as AxMatrox.ActiveMIL.CharacterRecognition.AxMCharacterRecognition;
			else
				AMilCtrl = designerHost.CreateComponent(typeof(AxMatrox.ActiveMIL.CharacterRecognition.AxMCharacterRecognition)) as AxMatrox.ActiveMIL.CharacterRecognition.AxMCharacterRecognition;

			if (AMilCtrl != null)
			{
				if (Batch == true)
				{
					// The batches must be stacked on over the other
					AMilCtrl.Location = MySolutionManager.GetIconicLocation();
				}

				formInstanceToAddImageControlTo.Controls.Add(AMilCtrl);

				// Add ctrl to array
				SolutionManager.AddCtrl_To_AMILCtrlArray(AMilCtrl, true);
			}
		}
	}

	//
	// The CtrlCreation_Calibration element class
	//
	public class CtrlCreation_Calibration : CodeOperation
	{
		/// <summary>
		/// Same positions and count as the other two creators, so the same attribute list works for
		/// all three.
		/// </summary>
		protected const int QUANTITY_ATTRIBUTE_INDEX = 1;
		protected const int BATCH_ATTRIBUTE_INDEX = 2;
		protected const int NAME_ATTRIBUTE_INDEX = 3;
		protected const int ATTRIBUTE_COUNT = 3;
		
		public CtrlCreation_Calibration(SolutionManager solutionManager, string StrLang) : base(solutionManager, StrLang)
		{
			BuildAttributeArray(ATTRIBUTE_COUNT);
		}

		public override void Execute()
		{
			try
			{
				base.Execute();
				bool Batch = false;
				int iQuantity = 1;
				string Name = "";

				if (AttributeArray[QUANTITY_ATTRIBUTE_INDEX] != null)
					iQuantity = (int)AttributeArray[QUANTITY_ATTRIBUTE_INDEX].Value;
				if (AttributeArray[BATCH_ATTRIBUTE_INDEX] != null)
					Batch = (bool)AttributeArray[BATCH_ATTRIBUTE_INDEX].Value;
				if (AttributeArray[NAME_ATTRIBUTE_INDEX] != null)
					Name = (string)AttributeArray[NAME_ATTRIBUTE_INDEX].Value;

				if (iQuantity > 0)
				{
					// Add assembly reference
					SolutionManager.AddReferenceActiveX(LIBID_MILCALIBRATIONOCX, 9, 1);

					// With a quantity of 3 and name "Cal", the first control is requested as "Cal"
					// and the other two get names chosen by the designer host.
					for (int i = 0; i < iQuantity; i++)
						CreateControlOnForm(Batch, i == 0 ? Name : "");
				}
			}
			catch (Exception ex)
			{
				MySolutionManager.MyErrorUtility.LogApplicationError(DateTime.Now.ToString() + ": CtrlCreation_Calibration.Execute Error -- " + ex.Message);
				throw ex;
			}
		}

		/// <summary>
		/// Follows the same steps as the character recognition creator, with the calibration
		/// control type.
		/// </summary>
		private void CreateControlOnForm(bool Batch, string Name)
		{
			Form formInstanceToAddImageControlTo = null;
			IDesignerHost designerHost = null;
			AxMatrox.ActiveMIL.Calibration.AxMCalibration AMilCtrl = null;

			formInstanceToAddImageControlTo = SolutionManager.ActiveForm;

			designerHost = formInstanceToAddImageControlTo.Container as IDesignerHost;

			if (Name != "")
				AMilCtrl = designerHost.CreateComponent(typeof(AxMatrox.ActiveMIL.Calibration.AxMCalibration), Name) as AxMatrox.ActiveMIL.Calibration.AxMCalibration;
			else
				AMilCtrl = designerHost.CreateComponent(typeof(AxMatrox.ActiveMIL.Calibration.AxMCalibration)) as AxMatrox.ActiveMIL.Calibration.AxMCalibration;

			// A null result from the cast skips both adding the control and registering it, so the
			// form and the control list stay in step.
			if (AMilCtrl != null)
			{
				if (Batch == true)
				{
					// The batches must be stacked on over the other
					AMilCtrl.Location = MySolutionManager.GetIconicLocation();
				}

				formInstanceToAddImageControlTo.Controls.Add(AMilCtrl);

				// Add ctrl to array
				SolutionManager.AddCtrl_To_AMILCtrlArray(AMilCtrl, true);
			}
		}
	}
}
