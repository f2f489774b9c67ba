/*
 * Receives ResultsModified callbacks through ICodeReaderEvents and relays each one to the owning
 * AxMCodeReader by calling its RaiseOnResultsModified.
 */
using System;
using System.Runtime.InteropServices;
using Matrox.ActiveMIL.CodeReader;

namespace AxMatrox.ActiveMIL.CodeReader {
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxMCodeReaderEventMulticaster : ICodeReaderEvents {
        private AxMCodeReader parent;

        public AxMCodeReaderEventMulticaster(AxMCodeReader parent) {
            this.parent = parent;
        }

        public virtual void ResultsModified() {
            System.EventArgs e = new System.EventArgs();
            // The parent wrapper, not this multicaster, is passed as sender, along with empty
            // event arguments.
            parent.RaiseOnResultsModified(parent, e);
        }
    }
}
