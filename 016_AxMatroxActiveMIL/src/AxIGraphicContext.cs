/*
 * Wraps a COM graphics-context control in a Windows Forms AxHost so that .NET code can set drawing
 * state and issue drawing calls on it. The host creates the COM object from its class id.
 * AttachInterfaces then casts that object to IGraphicContextControl and stores it in the ocx
 * field, and CreateSink connects an event sink to the control's connection point. Every public
 * property and method other than the constructor first checks ocx and throws
 * InvalidActiveXStateException while it is null. Otherwise it forwards to the matching COM member,
 * converting colors and supplying fixed arguments for the shorter overloads.
 */
[assembly: System.Reflection.AssemblyVersion("9.1.0.0")]
namespace AxMatrox.ActiveMIL
{
   using System;
   using System.Drawing;
   using System.Drawing.Design;
   using System.Windows.Forms;
   using System.ComponentModel;
   using System.ComponentModel.Design;
   using System.ComponentModel.Design.Serialization;
   using System.Diagnostics.CodeAnalysis;
   using System.Runtime.InteropServices;
   using System.Runtime.InteropServices.ComTypes;
   using System.Reflection;
   using Matrox.ActiveMIL;
   /// <summary>
   /// The class id in ClsidAttribute matches the string passed to the base constructor, so change
   /// the two together.
   /// </summary>
   [System.ComponentModel.DesignTimeVisible(true)]
   [System.Windows.Forms.AxHost.ClsidAttribute("{f2e7bde6-b006-11d0-9162-00a024d24992}")]
   public class AxMGraphicContext : System.Windows.Forms.AxHost
   {
      /// <summary>
      /// Typed view of the hosted COM object. It is null until AttachInterfaces casts GetOcx()
      /// successfully, and each public member checks it before forwarding.
      /// </summary>
      private Matrox.ActiveMIL.IGraphicContextControl ocx;
      /// <summary>
      /// Event sink object handed to the connection point in CreateSink, with this wrapper as its
      /// parent.
      /// </summary>
      private AxMGraphicContextEventMulticaster eventMulticaster;
      /// <summary>
      /// Connection returned when the sink is attached. It is kept so that DetachSink can
      /// disconnect that same connection.
      /// </summary>
      private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
      /// <summary>
      /// AxHost uses this class id string to create the underlying COM object.
      /// </summary>
      public AxMGraphicContext() : base("f2e7bde6-b006-11d0-9162-00a024d24992") 
      {
         // Registers AboutBox with AxHost so the host can show the control's about dialog through
         // this wrapper.
         SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
      }
      /// <summary>
      /// Bindable allows data binding. Hidden keeps the designer from writing the value into
      /// generated code, so it must be set at run time. DispId matches the dispatch id of the COM
      /// property.
      /// </summary>
      [System.ComponentModel.Bindable(BindableSupport.Yes), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.Runtime.InteropServices.DispId(1)]
      public virtual Matrox.ActiveMIL.GraBackgroundModeConstants BackgroundMode {
         get {
                // While ocx is null, the exception names the property and marks the failure as a
                // get. The setter below does the same but marks it as a set.
                if ((this.ocx == null))
                  throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BackgroundMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
             return this.ocx.BackgroundMode;
          }
          set {
             if ((this.ocx == null))
                  throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BackgroundMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.BackgroundMode = value;
            }
       }
      
      /// <summary>
      /// Plain forward of a double to the COM property, with the same null guard on get and set.
      /// </summary>
      [System.ComponentModel.Bindable(BindableSupport.Yes), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.Runtime.InteropServices.DispId(2)]
      public virtual double FontScaleX {
         get {
             if ((this.ocx == null))
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FontScaleX", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
             return this.ocx.FontScaleX;
          }
          set {
             if ((this.ocx == null))
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FontScaleX", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
             this.ocx.FontScaleX = value;
          }
       }
      
      [System.ComponentModel.Bindable(BindableSupport.Yes), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.Runtime.InteropServices.DispId(3)]
      public virtual double FontScaleY {
         get {
             if ((this.ocx == null))
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FontScaleY", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
             return this.ocx.FontScaleY;
          }
          set {
             if ((this.ocx == null))
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FontScaleY", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
             this.ocx.FontScaleY = value;
          }
       }
      
      /// <summary>
      /// Read-only: there is no setter, so the value comes only from the COM object.
      /// </summary>
      [System.ComponentModel.Bindable(BindableSupport.Yes), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.Runtime.InteropServices.DispId(4)]
      public virtual int MilID {
         get {
             if ((this.ocx == null))
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MilID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
             return this.ocx.MilID;
          }
       }
      
      /// <summary>
      /// Control already defines a Font property of type System.Drawing.Font, so the COM Font
      /// constant is exposed here under the name CtlFont and maps to ocx.Font.
      /// </summary>
      [System.ComponentModel.Bindable(BindableSupport.Yes), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.Runtime.InteropServices.DispId(5)]
      public virtual Matrox.ActiveMIL.GraFontConstants CtlFont {
         get {
             if ((this.ocx == null))
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlFont", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
             return this.ocx.Font;
          }
          set {
             if ((this.ocx == null))
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlFont", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
             this.ocx.Font = value;
          }
       }
      
      /// <summary>
      /// ComAliasName records that the COM side holds the color as an unsigned 32-bit OLE color,
      /// while .NET callers see System.Drawing.Color.
      /// </summary>
      [System.Runtime.InteropServices.ComAliasName("System.UInt32"), System.ComponentModel.Bindable(BindableSupport.Yes), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.Runtime.InteropServices.DispId(6)]
      public virtual System.Drawing.Color BackgroundColor {
         get {
             if ((this.ocx == null))
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BackgroundColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
             // AxHost.GetColorFromOleColor turns the OLE value into a Color. An OLE value of 255
             // reads back as pure red, because OLE colors keep red in the low byte.
             return GetColorFromOleColor(this.ocx.BackgroundColor);
          }
          set {
             if ((this.ocx == null))
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BackgroundColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
             // The reverse conversion, so setting Color.Red stores 255 in the COM property.
             this.ocx.BackgroundColor = GetOleColorFromColor(value);
          }
       }
      
      /// <summary>
      /// Uses the same OLE color conversion in both directions as BackgroundColor.
      /// </summary>
      [System.Runtime.InteropServices.ComAliasName("System.UInt32"), System.ComponentModel.Bindable(BindableSupport.Yes), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.Runtime.InteropServices.DispId(7)]
      public virtual System.Drawing.Color ForegroundColor {
         get {
             if ((this.ocx == null))
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ForegroundColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
             return GetColorFromOleColor(this.ocx.ForegroundColor);
          }
          set {
             if ((this.ocx == null))
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ForegroundColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
             this.ocx.ForegroundColor = GetOleColorFromColor(value);
          }
       }
      
      /// <summary>
      /// Forwarded unchanged. The wrapper attaches no meaning to the flag.
      /// </summary>
      [System.ComponentModel.Bindable(BindableSupport.Yes), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.Runtime.InteropServices.DispId(9)]
      public virtual bool AutomaticAllocation {
         get {
             if ((this.ocx == null))
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AutomaticAllocation", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
             return this.ocx.AutomaticAllocation;
          }
          set {
             if ((this.ocx == null))
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AutomaticAllocation", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
             this.ocx.AutomaticAllocation = value;
          }
       }
      
      [System.ComponentModel.Bindable(BindableSupport.Yes), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.Runtime.InteropServices.DispId(10)]
      public virtual bool PropertyValidation {
         get {
             if ((this.ocx == null))
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PropertyValidation", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
             return this.ocx.PropertyValidation;
          }
          set {
             if ((this.ocx == null))
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PropertyValidation", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
             this.ocx.PropertyValidation = value;
          }
       }
      
      /// <summary>
      /// Read-only and hidden from the property grid by Browsable(false). The region object is
      /// returned directly from the COM side.
      /// </summary>
      [System.ComponentModel.Bindable(BindableSupport.Yes), System.ComponentModel.Browsable(false), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.Runtime.InteropServices.DispId(11)]
      public virtual Matrox.ActiveMIL.RegionOfInterestDouble DrawingRegion {
         get {
             if ((this.ocx == null))
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawingRegion", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
             return this.ocx.DrawingRegion;
          }
       }
      
      /// <summary>
      /// Typed as object because the COM property is. Whatever is assigned is passed through
      /// without any check here.
      /// </summary>
      [System.ComponentModel.Bindable(BindableSupport.Yes), System.ComponentModel.Browsable(false), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.Runtime.InteropServices.DispId(12)]
      public virtual object OwnerSystem {
         get {
             if ((this.ocx == null))
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OwnerSystem", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
             return this.ocx.OwnerSystem;
          }
          set {
             if ((this.ocx == null))
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OwnerSystem", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
             this.ocx.OwnerSystem = value;
          }
       }
      
      /// <summary>
      /// Unlike most properties here it is not marked Bindable, and Browsable(false) keeps it out
      /// of the property grid.
      /// </summary>
      [System.ComponentModel.Browsable(false), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.Runtime.InteropServices.DispId(13)]
      public virtual object Buffer {
         get {
             if ((this.ocx == null))
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Buffer", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
             return this.ocx.Buffer;
          }
          set {
             if ((this.ocx == null))
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Buffer", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
             this.ocx.Buffer = value;
          }
       }
      
      [System.ComponentModel.Bindable(BindableSupport.Yes), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.Runtime.InteropServices.DispId(14)]
      public virtual double ForegroundShade {
         get {
             if ((this.ocx == null))
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ForegroundShade", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
             return this.ocx.ForegroundShade;
          }
          set {
             if ((this.ocx == null))
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ForegroundShade", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
             this.ocx.ForegroundShade = value;
          }
       }
      
      [System.ComponentModel.Bindable(BindableSupport.Yes), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.Runtime.InteropServices.DispId(15)]
      public virtual double BackgroundShade {
         get {
             if ((this.ocx == null))
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BackgroundShade", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
             return this.ocx.BackgroundShade;
          }
          set {
             if ((this.ocx == null))
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BackgroundShade", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
             this.ocx.BackgroundShade = value;
          }
       }
      
      /// <summary>
      /// Read-only status taken from the COM object on every get.
      /// </summary>
      [System.ComponentModel.Bindable(BindableSupport.Yes), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.Runtime.InteropServices.DispId(16)]
      public virtual bool IsAllocated {
         get {
             if ((this.ocx == null))
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsAllocated", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
             return this.ocx.IsAllocated;
          }
       }
      
      /// <summary>
      /// Object-typed pass-through, hidden from the property grid and from designer serialization.
      /// </summary>
      [System.ComponentModel.Browsable(false), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.Runtime.InteropServices.DispId(30)]
      public virtual object Image {
         get {
             if ((this.ocx == null))
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Image", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
             return this.ocx.Image;
          }
          set {
             if ((this.ocx == null))
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Image", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
             this.ocx.Image = value;
          }
       }
      
      /// <summary>
      /// String pass-through. A null or empty value is forwarded as given.
      /// </summary>
      [System.ComponentModel.Browsable(false), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.Runtime.InteropServices.DispId(31)]
      public virtual string ScriptText {
         get {
             if ((this.ocx == null))
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ScriptText", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
             return this.ocx.ScriptText;
          }
          set {
             if ((this.ocx == null))
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ScriptText", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
             this.ocx.ScriptText = value;
          }
       }
      
      /// <summary>
      /// Read-only object reference taken from the COM object on each get.
      /// </summary>
      [System.ComponentModel.Browsable(false), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.Runtime.InteropServices.DispId(32)]
      public virtual object Script {
         get {
             if ((this.ocx == null))
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Script", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
             return this.ocx.Script;
          }
       }
      
      /// <summary>
      /// Bindable string forwarded directly. It is distinct from the object-typed OwnerSystem
      /// property above.
      /// </summary>
      [System.ComponentModel.Bindable(BindableSupport.Yes), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.Runtime.InteropServices.DispId(34)]
      public virtual string OwnerSystemName {
         get {
             if ((this.ocx == null))
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OwnerSystemName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
             return this.ocx.OwnerSystemName;
          }
          set {
             if ((this.ocx == null))
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OwnerSystemName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
             this.ocx.OwnerSystemName = value;
          }
       }
      
      [System.ComponentModel.Bindable(BindableSupport.Yes), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.Runtime.InteropServices.DispId(35)]
      public virtual string ImageName {
         get {
             if ((this.ocx == null))
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImageName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
             return this.ocx.ImageName;
          }
          set {
             if ((this.ocx == null))
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImageName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
             this.ocx.ImageName = value;
          }
       }
      
      /// <summary>
      /// The methods from here on all follow one shape: guard on ocx, then call the COM method with
      /// the same arguments.
      /// </summary>
      public virtual void Fill() {
          if ((this.ocx == null))
             throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Fill", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
          this.ocx.Fill();
       }
      
      public virtual void LineSegment() {
          if ((this.ocx == null))
             throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LineSegment", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
          this.ocx.LineSegment();
       }
      
      /// <summary>
      /// outputString reaches the COM Text method unchanged.
      /// </summary>
      public virtual void Text(string outputString) {
          if ((this.ocx == null))
             throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Text", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
          this.ocx.Text(outputString);
       }
      
      /// <summary>
      /// Allocate and Free forward without arguments. Any ordering rule between them is enforced by
      /// the COM object, not by this wrapper.
      /// </summary>
      public virtual void Allocate() {
          if ((this.ocx == null))
             throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Allocate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
          this.ocx.Allocate();
       }
      
      public virtual void Free() {
          if ((this.ocx == null))
             throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Free", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
          this.ocx.Free();
       }
      
      /// <summary>
      /// Shorthand for Cross(0): it passes an angle of 0 to the COM call.
      /// </summary>
      public virtual void Cross() {
          if ((this.ocx == null))
             throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Cross", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
          this.ocx.Cross(0);
       }
      
      public virtual void Cross(double angle) {
          if ((this.ocx == null))
             throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Cross", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
          this.ocx.Cross(angle);
       }
      
      /// <summary>
      /// Returns whatever the COM object gives for the requested parameter, boxed as object. The
      /// caller must cast it to the expected type.
      /// </summary>
      public virtual object Inquire(Matrox.ActiveMIL.GraInquireAndControlConstants paramToInquire) {
          if ((this.ocx == null))
             throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Inquire", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
          object ret = this.ocx.Inquire(paramToInquire);
          return ret;
       }
      
      /// <summary>
      /// controlValue is passed as object, so any type the COM side accepts can be supplied.
      /// </summary>
      public virtual void Control(Matrox.ActiveMIL.GraInquireAndControlConstants controlType, object controlValue) {
          if ((this.ocx == null))
             throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Control", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
          this.ocx.Control(controlType, controlValue);
       }
      
      /// <summary>
      /// Shorthand overload that sends the fixed value 268435456 as the modification type.
      /// </summary>
      public virtual void Modified() {
          if ((this.ocx == null))
             throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Modified", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
          this.ocx.Modified(268435456);
       }
      
      /// <summary>
      /// Forwards the caller's modification type as given.
      /// </summary>
      public virtual void Modified(int modificationType) {
          if ((this.ocx == null))
             throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Modified", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
          this.ocx.Modified(modificationType);
       }
      
      /// <summary>
      /// Shorthand overload equal to Arc(0, 360, false): start angle 0, end angle 360, region not
      /// filled.
      /// </summary>
      public virtual void Arc() {
          if ((this.ocx == null))
             throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Arc", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
          this.ocx.Arc(0, 360, false);
       }
      
      public virtual void Arc(double startAngle, double endAngle, bool fillRegion) {
          if ((this.ocx == null))
             throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Arc", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
          this.ocx.Arc(startAngle, endAngle, fillRegion);
       }
      
      /// <summary>
      /// Unlike the other shorthand overloads, this one calls the COM method through reflection
      /// rather than directly.
      /// </summary>
      public virtual void ShowPropertyPages() {
          if ((this.ocx == null))
             throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowPropertyPages", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
          // The argument order must match the interface method's parameters: pages constant (built
          // from the integer 16777215), caption, window handle 0, reserved flag true.
          object[] parameters = new object[] {
                ((Matrox.ActiveMIL.GraPropertyPagesConstants)(16777215)),
                "",
                0,
                true};
          Type iType = typeof(Matrox.ActiveMIL.IGraphicContextControl);
          // Looks up the method by name on the interface type rather than on the runtime COM
          // object.
          MethodInfo mi = iType.GetMethod("ShowPropertyPages");
          // Because the call goes through MethodInfo.Invoke, any exception thrown by the control
          // arrives wrapped in a TargetInvocationException. The direct overload below does not
          // wrap it.
          mi.Invoke(this.ocx, parameters);
      }
      
      /// <summary>
      /// Direct typed call with caller-supplied values. Here exceptions reach the caller unwrapped.
      /// </summary>
      public virtual void ShowPropertyPages(Matrox.ActiveMIL.GraPropertyPagesConstants pages, string caption, int hWndParent, bool reserved) {
          if ((this.ocx == null))
             throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowPropertyPages", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
          this.ocx.ShowPropertyPages(pages, caption, hWndParent, reserved);
       }
      
      /// <summary>
      /// The answer comes entirely from the COM object for the named property. The wrapper adds
      /// only the null guard.
      /// </summary>
      public virtual bool CanChangePropertyNow(string propertyName) {
          if ((this.ocx == null))
             throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CanChangePropertyNow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
          bool ret = this.ocx.CanChangePropertyNow(propertyName);
          return ret;
       }
      
      /// <summary>
      /// The coordinate arrays are typed as object and passed through unchanged, so their element
      /// type and lengths are checked only by the COM side.
      /// </summary>
      public virtual void Dots(object posXArray, object posYArray) {
          if ((this.ocx == null))
             throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Dots", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
          this.ocx.Dots(posXArray, posYArray);
       }
      
      /// <summary>
      /// Four object-typed arrays for start and end coordinates, forwarded unchanged in start-X,
      /// start-Y, end-X, end-Y order.
      /// </summary>
      public virtual void LineSegments(object startXArray, object startYArray, object endXArray, object endYArray) {
          if ((this.ocx == null))
             throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LineSegments", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
          this.ocx.LineSegments(startXArray, startYArray, endXArray, endYArray);
       }
      
      /// <summary>
      /// This is the method registered through SetAboutBoxDelegate in the constructor. It still
      /// throws if ocx is not attached yet.
      /// </summary>
      public virtual void AboutBox() {
          if ((this.ocx == null))
             throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
          this.ocx.AboutBox();
       }
      
      /// <summary>
      /// Overload with one string argument that passes it to the COM Name_Deprecated method. The
      /// parameterless overload below returns the COM string.
      /// </summary>
      public virtual void Name_Deprecated(string retval) {
          if ((this.ocx == null))
             throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Name_Deprecated", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
          this.ocx.Name_Deprecated(retval);
       }
      
      public virtual string Name_Deprecated() {
          if ((this.ocx == null))
             throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Name_Deprecated", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
          string ret = this.ocx.Name_Deprecated();
          return ret;
       }
      
      /// <summary>
      /// Shorthand for Rectangle(false, 0): the rectangle is not filled and the angle is 0.
      /// </summary>
      public virtual void Rectangle() {
          if ((this.ocx == null))
             throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Rectangle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
          this.ocx.Rectangle(false, 0);
       }
      
      public virtual void Rectangle(bool fillRegion, double angle) {
          if ((this.ocx == null))
             throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Rectangle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
          this.ocx.Rectangle(fillRegion, angle);
       }
      
      /// <summary>
      /// Clear and Dot forward without arguments, like Fill and LineSegment above.
      /// </summary>
      public virtual void Clear() {
          if ((this.ocx == null))
             throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Clear", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
          this.ocx.Clear();
       }
      
      public virtual void Dot() {
          if ((this.ocx == null))
             throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Dot", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
          this.ocx.Dot();
       }
      
      /// <summary>
      /// Called by AxHost to hook up events. Any exception during setup is caught here, and the
      /// control then runs with no event connection.
      /// </summary>
      protected override void CreateSink() {
         try 
         {
             // The multicaster receives this wrapper as its parent before it is registered as a
             // sink.
             this.eventMulticaster = new AxMGraphicContextEventMulticaster(this);
             // Connects the sink to the source object held in ocx for the IGraphicContextEvents
             // interface. The cookie is kept for DetachSink.
             this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, eventMulticaster, typeof(Matrox.ActiveMIL.IGraphicContextEvents));
         }
         catch (System.Exception ) {
         }
      }
      
      /// <summary>
      /// Called by AxHost to undo CreateSink. An exception from Disconnect, including one caused by
      /// cookie being null after a failed CreateSink, is caught here.
      /// </summary>
      protected override void DetachSink() {
         try 
         {
             // Disconnects the connection stored by CreateSink.
             this.cookie.Disconnect();
         }
         catch (System.Exception ) {
         }
      }
      
      /// <summary>
      /// Called by AxHost once the COM object exists. This is the only place that assigns ocx.
      /// </summary>
      protected override void AttachInterfaces() {
         try 
         {
             // If the object does not implement IGraphicContextControl, the cast throws and is
             // caught. ocx then stays null, and every public member throws
             // InvalidActiveXStateException.
             this.ocx = ((Matrox.ActiveMIL.IGraphicContextControl)(this.GetOcx()));
         }
         catch (System.Exception ) {
         }
      }
   }
   /// <summary>
   /// ClassInterfaceType.None means no class interface is generated for COM. COM reaches this sink
   /// only through the IGraphicContextEvents interface it implements.
   /// </summary>
   [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
   public class AxMGraphicContextEventMulticaster : Matrox.ActiveMIL.IGraphicContextEvents
   {
         /// <summary>
         /// Back-reference to the wrapper that created this sink. It is assigned once in the
         /// constructor.
         /// </summary>
         private AxMGraphicContext parent;
         /// <summary>
         /// Stores the wrapper passed by CreateSink.
         /// </summary>
         public AxMGraphicContextEventMulticaster(AxMGraphicContext parent) {
            this.parent = parent;
         }
   }
}
