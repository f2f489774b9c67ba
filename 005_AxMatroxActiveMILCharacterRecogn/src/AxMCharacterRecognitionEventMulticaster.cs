using System;

namespace AxMatrox.ActiveMIL.CharacterRecognition
{
    /// <summary>
    /// Handles the event ValidateString with the parameters.
    /// </summary>
    public delegate void ICharacterRecognitionEvents_ValidateStringEventHandler(object sender, ICharacterRecognitionEvents_ValidateStringEvent e);

    /// <summary>
    /// Represents the event ValidateString with the parameters of this event.
    /// </summary>
    public class ICharacterRecognitionEvents_ValidateStringEvent
    {
        /// <summary>
        /// The parameter stringToValidate.
        /// </summary>
        public System.String stringToValidate;

        /// <summary>
        /// The parameter acceptString.
        /// </summary>
        public System.Boolean acceptString;

        /// <summary>
        /// Initializes an instance of the ICharacterRecognitionEvents_ValidateStringEvent class.
        /// </summary>
        public ICharacterRecognitionEvents_ValidateStringEvent(System.String stringToValidate, System.Boolean acceptString)
        {
            this.stringToValidate = stringToValidate;
            // acceptString is a public field so handlers can overwrite it with their verdict.
            this.acceptString = acceptString;
        }
    }

    /// <summary>
    /// Used for ICharacterRecognitionEvents event Multicasting
    /// </summary>
    public class AxMCharacterRecognitionEventMulticaster : Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognitionEvents
    {
        #region Members
        
        /// <summary>
        /// AxMCharacterRecognition parent for the events
        /// </summary>
        private AxMCharacterRecognition parent;
        
        #endregion
        #region Constructor
        
        /// <summary>
        /// Initialize the ICharacterRecognitionEvents
        /// </summary>        
        public AxMCharacterRecognitionEventMulticaster(AxMCharacterRecognition parent)
        {
            // Every event method dereferences parent, so it must not be null.
            this.parent = parent;
        }
        
        #endregion

        #region Implements ICharacterRecognitionEvents Members
        
        /// <summary>
        /// Occurs when the results are modified.
        ///</summary>
        public virtual void ResultsModified()
        {
            System.EventArgs e = new System.EventArgs();
            // The parent is passed as sender so host handlers see the control itself rather than
            // this multicaster.
            parent.RaiseOnResultsModified(parent, e);
        }
        
        /// <summary>
        /// Occurs when a string has been read or is about to be written.
        ///</summary>
        public virtual void ValidateString(System.String stringToValidate, ref System.Boolean acceptString)
        {
            // The event object carries the control's incoming acceptString, so a host that
            // attaches no handler, or leaves the field alone, passes the original value back
            // unchanged.
            ICharacterRecognitionEvents_ValidateStringEvent e = new ICharacterRecognitionEvents_ValidateStringEvent(stringToValidate, acceptString);
            parent.RaiseOnValidateString(parent, e);
            // Copying the field back through the ref parameter is what returns the host's decision
            // to the control; without it any change a handler makes to e.acceptString is lost and
            // the control keeps its own initial value.
            acceptString = e.acceptString;
        }
    
        #endregion
    }
}
