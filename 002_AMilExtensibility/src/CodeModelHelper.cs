/***************************************************************************************
' 
' File name: CodeModelHelper.cs
'
' Synopsis:  This class Helps managing and parsing code.
***************************************************************************************/
using System;
using EnvDTE;
using EnvDTE80;

namespace AMilExtensibility90
{
	/// <summary>
	/// This class contains code that helps to manage and parse code.
	/// Usually, this will be used by CodeOperation derived class to
	/// modify code.
	/// </summary>
	public class CodeModelHelper
	{
		/// <summary>
		/// Every edit goes through this code model, so the file's language GUID selects C# or VB
		/// syntax.
		/// </summary>
		EnvDTE.FileCodeModel fileCodeModel;
		
		public CodeModelHelper(EnvDTE.FileCodeModel fcm)
		{
			fileCodeModel = fcm;
		}

		//handles the insertion of a using or import statement 
		//in csharp and vb, respectively
		public void InsertUsingOrImport(string strNamespace)
		{
			EnvDTE.EditPoint editPointReference;

			// Item(1) throws when the file has no code elements.
			editPointReference = fileCodeModel.CodeElements.Item(1).StartPoint.CreateEditPoint();
			
			editPointReference.StartOfDocument();

			//add a using clause at the top of the document
			if (fileCodeModel.Language == "{B5E9BD34-6D3E-4B5D-925E-8A43B79820B4}")
			{
				editPointReference.Insert("using " + strNamespace + ";" + System.Environment.NewLine);
			}
				//add a imports clause at the top of the document
			else if (fileCodeModel.Language == "{B5E9BD33-6D3E-4B5D-925E-8A43B79820B4}") //VB
			{
				editPointReference.Insert("Imports " + strNamespace + System.Environment.NewLine);
			}
					
		}//InsertUsingOrImport

		//handles the insertion of an handler in the constructor of the
		//"started" frmMain
		public void InsertEventHandlerInConstructor(string HandlerDesc)
		{
			EnvDTE.EditPoint editPointReference = null;

			int nLineFirstChar =0;
			string strClassName;

			// Used only for its class name; the edit point it returns is discarded.
			strClassName = GetClassName(fileCodeModel.CodeElements, ref editPointReference);

			//clear to use
			editPointReference = null;

			//get back the end of the constructor
			GetFunction(fileCodeModel.CodeElements, strClassName, ref editPointReference, false);
			
			//shift from one line up
			if (editPointReference != null)
			{
				//Remark: new insertion are added starting at the locus of the cursor. Lines are inserted
				//		from bottom to top.

				//for C# we are dealing with the character } in the constructor {}
				if (fileCodeModel.Language == "{B5E9BD34-6D3E-4B5D-925E-8A43B79820B4}")
				{
					//the curly bracket "}"
					editPointReference.CharLeft(1);
					// Stepping one character left puts the edit point before the closing brace, so
					// the inserted text lands inside the body.
					nLineFirstChar = editPointReference.DisplayColumn;
				}

				//for VB we are dealing with the imports "End class"
				else if (fileCodeModel.Language == "{B5E9BD33-6D3E-4B5D-925E-8A43B79820B4}") //VB
				{
					nLineFirstChar = editPointReference.DisplayColumn;

					editPointReference.StartOfLine();
					string CurrentLineTxt = editPointReference.GetText(editPointReference.LineLength).Trim();
					// Column of the line's first text: for an end column of 13 on "End Sub" (7
					// characters), 13 - 7 = 6.
					nLineFirstChar = nLineFirstChar - CurrentLineTxt.Length ;

				}

				//insert the handler
				editPointReference.Insert(HandlerDesc + ";");
				// Each new line is inserted above the earlier ones, so several calls come out in
				// reverse order.
				editPointReference.Indent(null, 1);
				editPointReference.Insert(System.Environment.NewLine);
				editPointReference.PadToColumn(nLineFirstChar);
			}

		}//InsertEventHandlerInConstructor

		/// <summary>
		/// Opens a blank indented line just before the end of the first class found and returns its
		/// column.
		/// </summary>
		public int GetFunctionInsertionPoint(ref EnvDTE.EditPoint ep)
		{
			int nLineFirstChar = 0;
			
			GetClassName(fileCodeModel.CodeElements, ref ep);

			if (ep != null)
			{
				//for C# we are dealing with the character } in the function {}
				if (fileCodeModel.Language == "{B5E9BD34-6D3E-4B5D-925E-8A43B79820B4}")
				{
					ep.CharLeft(1);
					nLineFirstChar = ep.DisplayColumn;
				}

				else if (fileCodeModel.Language == "{B5E9BD33-6D3E-4B5D-925E-8A43B79820B4}") //VB
				{
					nLineFirstChar = ep.DisplayColumn;

					ep.StartOfLine();
					string CurrentLineTxt = ep.GetText(ep.LineLength).Trim();
					nLineFirstChar = nLineFirstChar - CurrentLineTxt.Length;
				}

				ep.Insert(System.Environment.NewLine);
				ep.PadToColumn(nLineFirstChar);
				// After the line break, moves back up and inserts the working line, so a blank
				// line stays below it.
				ep.LineUp(1);
				ep.Insert(System.Environment.NewLine);
				ep.PadToColumn(nLineFirstChar);
				ep.Insert("\t");
				nLineFirstChar = ep.DisplayColumn;
			}

			return nLineFirstChar;
		}//GetFunctionInsertionPoint

		/// <summary>
		/// Finds the function's start, then places a new indented line for inserting code.
		/// </summary>
		public int GetFunctionStartPoint(string FunctionName, ref EnvDTE.EditPoint ep)
		{
			int nLineFirstChar = 0;
			string CurrentLine = "";

			GetFunction(fileCodeModel.CodeElements, FunctionName, ref ep, true);

			if (ep != null)
			{
				nLineFirstChar = ep.DisplayColumn;

				//in C#, special treatment
				if (fileCodeModel.Language == "{B5E9BD34-6D3E-4B5D-925E-8A43B79820B4}")
				{
					// In C#, walks down while lines contain '{' and stops after the first line
					// without one.
					do{
						ep.StartOfLine();
						CurrentLine = ep.GetText(ep.LineLength);
						ep.LineDown(1);

					}while(CurrentLine.IndexOf('{') != -1);

					ep.LineUp(1) ;
				}

				ep.EndOfLine();
				ep.Insert(System.Environment.NewLine);
				ep.PadToColumn(nLineFirstChar);
				ep.Insert("\t");
				nLineFirstChar = ep.DisplayColumn;
			}

			return nLineFirstChar;
		}//GetFunctionStartPoint

		public int GetFunctionEndPoint(string FunctionName, ref EnvDTE.EditPoint ep)
		{
			int nLineFirstChar = 0;
			
			GetFunction(fileCodeModel.CodeElements, FunctionName, ref ep, false);

			if (ep != null)
			{
				//for C# we are dealing with the character } in the function {}
				if (fileCodeModel.Language == "{B5E9BD34-6D3E-4B5D-925E-8A43B79820B4}")
				{
					ep.CharLeft(1);
					nLineFirstChar = ep.DisplayColumn;
				}

				else if (fileCodeModel.Language == "{B5E9BD33-6D3E-4B5D-925E-8A43B79820B4}") //VB
				{
					nLineFirstChar = ep.DisplayColumn;

					ep.StartOfLine();
					string CurrentLineTxt = ep.GetText(ep.LineLength).Trim();
					nLineFirstChar = nLineFirstChar - CurrentLineTxt.Length;
				}

				ep.Insert(System.Environment.NewLine);
				ep.PadToColumn(nLineFirstChar);
				ep.LineUp(1);
				ep.Insert(System.Environment.NewLine);
				ep.PadToColumn(nLineFirstChar);
				ep.Insert("\t");
				nLineFirstChar = ep.DisplayColumn;
			}

			return nLineFirstChar;
		}//GetFunctionEndPoint

		/// <summary>
		/// Writes the line, indents it, and pads the next line to the given column for the next
		/// insert.
		/// </summary>
		public void InsertFormattedLine(int index, int IndentIndex, ref EnvDTE.EditPoint ep,
			string LineToInsert)
		{
			ep.Insert(LineToInsert);
			ep.Indent(null, IndentIndex);
			ep.Insert(System.Environment.NewLine);
			ep.PadToColumn(index);
		}//InsertFormattedLine

		public void AddCommentLineToFunction(string strFctName, string strCommentLine, bool CSharpXML)
		{
			EnvDTE.EditPoint ep = null;

			int nLineFirstChar =0;

			// Uses the function's start point, so the comment appears above its declaration.
			GetFunction(fileCodeModel.CodeElements, strFctName, ref ep, true);

			if (ep != null)
			{
				if (fileCodeModel.Language == "{B5E9BD34-6D3E-4B5D-925E-8A43B79820B4}")
				{
					if (CSharpXML)
					{
						nLineFirstChar = ep.DisplayColumn;
						ep.Insert("/// " + strCommentLine + System.Environment.NewLine);
						ep.PadToColumn(nLineFirstChar);
					}
					else
					{
						nLineFirstChar = ep.DisplayColumn;
						ep.Insert("// " + strCommentLine + System.Environment.NewLine);
						ep.PadToColumn(nLineFirstChar);
					}
				}

				else if (fileCodeModel.Language == "{B5E9BD33-6D3E-4B5D-925E-8A43B79820B4}")
				{
					nLineFirstChar = ep.DisplayColumn;
					ep.Insert("' " + strCommentLine +System.Environment.NewLine);
					ep.PadToColumn(nLineFirstChar);
				}
			}

		}//AddCommentLineToFunction
		
		//get the name of the class in this class
		private string GetClassName(EnvDTE.CodeElements elements, ref EnvDTE.EditPoint ep)
		{
			EnvDTE.CodeElements members = null;

			bool bFound = false;
			string strClassName = "";

			foreach (EnvDTE.CodeElement elt in elements)
			{
				// Unreachable, because finding a class returns immediately.
				if (bFound) return (strClassName);

				//find the class name and the endpoint
				if (elt.Kind == vsCMElement.vsCMElementClass)
				{
					bFound = true;
					EnvDTE.CodeClass classInfo = (EnvDTE.CodeClass)elt;
					strClassName = classInfo.Name;
					ep = elt.EndPoint.CreateEditPoint();
					return(strClassName);
				}

				members = GetMembers(elt);
				if (members != null)
				{
					// A class found in nested members does not end the outer loop; later siblings
					// are still searched.
					strClassName = GetClassName(members, ref ep);
				}
			}

			return(strClassName);
		}//GetClassName


		//get the function start or end point in this class
		//if bTopOfFunction == TRUE then the start point of
		//the function is given by the edit point
		private void GetFunction(EnvDTE.CodeElements elements, string FctName, ref EnvDTE.EditPoint ep, bool bTopOfFunction)
		{
			EnvDTE.CodeElements members = null;
			bool bFound = false;

			foreach (EnvDTE.CodeElement elt in elements)
			{
				// bFound is set only just before a return, so this check never fires, and a match
				// inside nested members does not stop the outer loop.
				if (bFound == true) return;

				//find the function
				if (elt.Kind == vsCMElement.vsCMElementFunction)
				{
					// Only the first function with this name is used, so overloads after it are
					// never reached.
					if (elt.Name == FctName)
					{
						//retrieve the name and create the edit point
						//with the name
						FctName = elt.Name;

						if (bTopOfFunction)
						{
							ep = elt.StartPoint.CreateEditPoint();
						}
						else
						{
							ep = elt.EndPoint.CreateEditPoint();
						}

						bFound = true;
						return;
					}
					else
					{	
						continue;
					}
				}

				members = GetMembers(elt);
				if (members != null)
				{
					GetFunction(members, FctName, ref ep, bTopOfFunction);
				}
			}
		}//GetFunction


		// utility function used for get functions
		private EnvDTE.CodeElements GetMembers(EnvDTE.CodeElement elt)
		{
			EnvDTE.CodeElements members = null;

			if (elt != null)
			{
				// Only namespaces and classes are descended into; other kinds return null.
				switch (elt.Kind)
				{
					case vsCMElement.vsCMElementNamespace:
						EnvDTE.CodeNamespace ns = (EnvDTE.CodeNamespace)elt;
						members = ns.Members;
						break;

					case vsCMElement.vsCMElementClass:
						EnvDTE.CodeClass cs = (EnvDTE.CodeClass)elt;
						members = cs.Members;
						break;

					case vsCMElement.vsCMElementFunction:
						members = null;
						break;
				}
			}

			return(members);
		}//GetMembers
	}
}
