namespace AxMatrox.ActiveMIL.Measurement {
    using Matrox.ActiveMIL.Measurement;
    
    
    /// <summary>
    ///This class represents the methods simulating Event-handling in the MeasurementAX ActiveX Control.
    ///Warning: Randomly calling methods in this object may damage the underlying COM object. 
    ///</summary>
    public class AxMMeasurementEventMulticaster : IMeasurementEvents {
        
        // It is a reference to the Class to which the MeasurementAX ActiveX Control is attached.
        // Parent is an instance of MMeasurement or any of its derived Class.
        private AxMMeasurement parent;
        
        // This is the AxMMeasurementEventMulticaster constructor
        public AxMMeasurementEventMulticaster(AxMMeasurement parent) {
            // The parent is kept so each component callback can raise the event on the control
            // that created this sink.
            this.parent = parent;
        }
        
        // Simulated implementation of ResultsModified event
        public virtual void ResultsModified() {
            // The component's callback carries no data, so empty EventArgs are sent, with the
            // control as sender rather than this multicaster.
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnResultsModified(this.parent, e);
        }
    }
}
