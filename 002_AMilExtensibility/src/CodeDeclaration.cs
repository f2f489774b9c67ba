using System;
using System.Collections;

namespace AMilExtensibility90
{
	/// <summary>
	/// Holds the code literals of a declaration template; cloning gives a copy that shares no
	/// literal with the source.
	/// </summary>
	public class CodeDeclaration : ICloneable
	{
		private ArrayList listCodeLiterals;

		public	CodeDeclaration() 
		    {
		listCodeLiterals = new ArrayList();
	    }

		//effectue une copie de l'objet CodeDeclaration appelant
		public object Clone()
		{
			//on copie toutes les champs de l'objet en cours
			CodeDeclaration sourceCodeDeclaration = (CodeDeclaration)this.MemberwiseClone();

	   	    //on cree un nouveau tableau ne contenant aucune valeur
			sourceCodeDeclaration.Literals = new ArrayList();

			//on ajoute une copie de chacun des objets CodeLiteral
			foreach(object obj in this.Literals)
			{
				// Each literal is cloned so later edits to the copy never alter the template.
				sourceCodeDeclaration.Literals.Add(((CodeLiteral)obj).Clone());
			}

            return sourceCodeDeclaration;
		}
		//Propriétés
		public ArrayList Literals
		{
			get{return listCodeLiterals;}
			set{listCodeLiterals = value;}
		}
	}
}
