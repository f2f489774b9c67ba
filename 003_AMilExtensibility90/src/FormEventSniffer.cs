using AxMatrox.ActiveMIL;
using EnvDTE;
using System;
using System.Collections;
using System.ComponentModel.Design;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace AMilExtensibility90
{
  /// <summary>
  /// Hooks ControlAdded on open designer forms so that dropping an application-defaults control
  /// adds the companion system, image, graphics, digitizer and display controls.
  /// </summary>
  public class FormEventSniffer
  {
      //array to store the captions of the event handled windows
      //When we close the form, we remove the caption from the array
    ArrayList FormEventHandlers;                  
      //array to store the event handled forms              
      //When we close the form, we remove the form from the array
     ArrayList FormEventHandlersForms;                  

    public FormEventSniffer()
    {
      FormEventHandlers       = new ArrayList();        
      FormEventHandlersForms  = new ArrayList();   
    }

    //this method adds an event handler to the form, it's
    //called each time a form opens, it rejects non forms
    //and dupplicates so it can be called more than needed
    //without problem.
    public void AddEventHandlerIfNeeded(Window Window)
    {
      try
      {
        IDesignerHost MyIDesHost    = null;
        Form MyDesignerForm         = null;

        //make sure, it's a UserForm and not something else
        MyIDesHost = Window.Object as IDesignerHost; 
        if (MyIDesHost != null)
        {
          //if it's a Form
          MyDesignerForm = MyIDesHost.RootComponent as Form; 
          // An IDesignerHost whose root is not a Form is treated as an error and logged, not
          // silently skipped.
          if (MyDesignerForm == null)
          {
            throw new Exception("Form referencing failed");
          }

          //if it's was not modified yet
          if (FormEventHandlersForms.Contains(MyDesignerForm) == false)              
          {

              //add an handler to be notified if an event occurs
              MyDesignerForm.ControlAdded += new ControlEventHandler(Control_Added);             
              //record the window caption
              FormEventHandlers.Add(Window.Caption);                          
              //record that it was modified
              FormEventHandlersForms.Add(MyDesignerForm);                      
          }
        }
      }
      catch (Exception e)
      {

        //Output error trace
        SolutionManager LMyErrorUtility = SolutionManager.getSolutionManagerInstance();
        LMyErrorUtility.MyErrorUtility.LogApplicationError(System.DateTime.Now.ToString() +
                                                          ": FormEventSniffer.AddEventHandlerIfNeeded Error -- " +
                                                          e.Message);
      }


    }

    //this method removes an event handler to the form, it's
    //called each time a form close, it rejects non forms
    //and forms that were not sniffed so it can be called more than needed
    //without problem.
    public void RemoveEventHandlerIfNeeded(Window Window)
    {
      try
      {
        //if it was a sniffed form according to the name ( we don't go deep
        //in the properties of the object for simplcity)

        if (FormEventHandlers.Contains(Window.Caption))
        {
          IDesignerHost MyIDesHost    = null;
          Form          MyDesignerForm         = null;

          //make sure, it's a UserForm and not something else
          MyIDesHost = Window.Object as IDesignerHost; 
          if (MyIDesHost != null)
          {
            //if it's a Form
            MyDesignerForm = MyIDesHost.RootComponent as Form; 
            if (MyDesignerForm == null)
            {
              throw new Exception("Form referencing failed");
            }

            //if it's was modified ( which it should ) 
            if (FormEventHandlersForms.Contains(MyDesignerForm))
            {

              //remove the record for the form
              int iPos  = FormEventHandlersForms.IndexOf(MyDesignerForm);
              FormEventHandlersForms.RemoveAt(iPos);           
              //remove the record for the window
              iPos = FormEventHandlers.IndexOf(Window.Caption);
              FormEventHandlers.RemoveAt(iPos);
              //unhook the event form
              MyDesignerForm.ControlAdded -= new ControlEventHandler(Control_Added); 
            }
          }
        }
      }
      catch (Exception e)
      {

        //Output error trace
        SolutionManager LMyErrorUtility = SolutionManager.getSolutionManagerInstance();
        LMyErrorUtility.MyErrorUtility.LogApplicationError(System.DateTime.Now.ToString() +
                                                          ": FormEventSniffer.RemoveEventHandlerIfNeeded Error -- " +
                                                          e.Message);
      }
    }

    //This method do an Intelligent appdefaults replacement
    //this means that if there is already an appdefaults control
    //it doesn't add one and if there is no system control or 
    //image control or graphic context control or display control
    //or digitizer control the method will add those control.
    //That gives the illusion that dragging down an appdefaults
    //creates a complete set a controls to work with.
    private void CreateAppDefaultsControl(Control ctrl)
    {
      AxMSystem LSystemCtrl          = null; 
      AxMImage LImageCtrl            = null;
      AxMGraphicContext LContextCtrl = null;
      AxMDisplay LDisplayCtrl        = null;
      AxMDigitizer LDigitizerCtrl    = null;

      try
      {
        Type LCtrlType;
        //the Form
        Control LParentForm; 
        //if available the window handle the window that contain the form.
        IDesignerHost LMyIDesHost;

        //Initialization
        LSystemCtrl       = null; 
        LImageCtrl        = null;
        LContextCtrl      = null;
        LDisplayCtrl      = null;
        LDigitizerCtrl    = null;
        
        LMyIDesHost       = null;
        LCtrlType         = null;
        LParentForm       = null;

        //get the form
        LParentForm = ctrl.FindForm();

        //get the the type to be able to invoke Method 
        LCtrlType = ctrl.GetType();

        //find if a SystemCtrl exists in the form already
        foreach(Control CurrentCtrl in LParentForm.Controls)
        {
          //if a new control is found ( not the same ref as the appdefaults)
          //( and we're sure that the appdefaults was in the form already)
          if((CurrentCtrl.Equals(ctrl) == false) &&
              CurrentCtrl.GetType()                           == System.Type.GetType("AxMatrox.ActiveMIL.AxApplicationDefaults", true, true))
          {
            // FindForm may return null, and the Controls loop above would throw before this null
            // check is reached.
            ctrl.Width                                        = 32;
            ctrl.Height                                       = 32;
            LCtrlType.InvokeMember("CreationComplete",
                                  BindingFlags.InvokeMethod,
                                  null,
                                  ctrl,
                                  null);
            return;
          }
        }

        //check if the parent form is available
        if (LParentForm == null) 
        {
          MessageBox.Show("Form reference is null");
          return;
        }

        //get the IDesignerHost to be able to create component
        LMyIDesHost         = LParentForm.Container as IDesignerHost;

        if (LMyIDesHost == null)
        {
          MessageBox.Show("IDesignerHost reference is null, is the designer open?");
          return;
        }

        //get the the left info to place the window where the appdefaults
        //was dragged, then adds all other control in a row after the
        //appdefaults.
        int iCtrlPosX     = ctrl.Left + 32;
        int iCtrlLeft     = ctrl.Left;
        int iCtrlTop      = ctrl.Top;

        //record the width and the height, with a minimum size
        int iWindowDisplayWidth;
        int iWindowDisplayHeight;

        // Sizes are clamped to at least 160, e.g. a 100x300 drop gives a 160x300 area, and a
        // display of 160x268 placed 32 px down.
        if(ctrl.Width < 160)
        {
          iWindowDisplayWidth         = 160;
        }
        else
        {
          iWindowDisplayWidth         = ctrl.Width;
        }

        if (ctrl.Height < 160)
        {
          iWindowDisplayHeight        = 160;
        }
        else
        {
          iWindowDisplayHeight        = ctrl.Height;
        }

        ctrl.Width                  = 32;
        ctrl.Height                 = 32;

        //if it's an existing control, don't create a new System, etc.
        if ((bool) LCtrlType.InvokeMember("IsNewObject",
                                      BindingFlags.GetProperty,
                                      null,
                                      ctrl,
                                      null) == false)
        {
          LCtrlType.InvokeMember("CreationComplete",
                             BindingFlags.InvokeMethod,
                             null,
                             ctrl,
                             null);
          return;
        }

        // CreationBeginning and CreationComplete bracket the creation of the companion controls;
        // the early returns call CreationComplete only.
        LCtrlType.InvokeMember("CreationBeginning",
                                 BindingFlags.InvokeMethod,
                                 null,
                                 ctrl,
                                 null);

        //create the system control
        LSystemCtrl     = LMyIDesHost.CreateComponent(typeof(AxMSystem)) as AxMSystem;
        if (LSystemCtrl != null)
        {
          //add the system control to the form
          LParentForm.Controls.Add(LSystemCtrl);
          LSystemCtrl.Location    = new Point(iCtrlPosX, iCtrlTop);

          //adjust the x pos of the other control(s)
          iCtrlPosX         += 32;
        }

        //request an image control
        LImageCtrl                  = LMyIDesHost.CreateComponent(typeof(AxMImage)) as AxMImage;
        if (LImageCtrl != null)
        {
          //add the image control to the form
          LParentForm.Controls.Add(LImageCtrl);
          LImageCtrl.Location       = new Point(iCtrlPosX, iCtrlTop);

          //adjust the x pos of the other control(s)
          iCtrlPosX         += 32;
        }

        //request a graphic context control
        LContextCtrl                = LMyIDesHost.CreateComponent(typeof(AxMGraphicContext)) as AxMGraphicContext;
        if (LContextCtrl != null)
        {
          //add the graphic context control to the form
          LParentForm.Controls.Add(LContextCtrl);
          LContextCtrl.Location     = new Point(iCtrlPosX, iCtrlTop);
          //associate the ui context to the image control
          LContextCtrl.ImageName    = LImageCtrl.Name;

          //adjust the x pos of the other control(s)
          iCtrlPosX         += 32;
        }

        //if a digitizer lib is installed in MIL
        if(LSystemCtrl.NumberOfDigitizers !=0)
        {
          //request a digitizer control
          LDigitizerCtrl            = LMyIDesHost.CreateComponent(typeof(AxMDigitizer)) as AxMDigitizer;
        }

        if (LDigitizerCtrl != null)
        {
          //add the digitizer control to the form
          LParentForm.Controls.Add(LDigitizerCtrl);
          LDigitizerCtrl.Location   = new Point(iCtrlPosX, iCtrlTop);
          // The image must be allowed to grab before the digitizer is linked to it, and to display
          // before the display is linked.
          LImageCtrl.CanGrab        = true;

          //associate the image control
          LDigitizerCtrl.ImageName  = LImageCtrl.Name;
        }

        //if a display lib is installed in MIL
        if(LSystemCtrl.NumberOfDisplays != 0)
        {
          //request a display control
          LDisplayCtrl              = LMyIDesHost.CreateComponent(typeof(AxMDisplay)) as AxMDisplay;
        }

        if (LDisplayCtrl != null)
        {
          //add the display control to the form
          LParentForm.Controls.Add(LDisplayCtrl);
          //set the position of the windows below the other control(s)
          LDisplayCtrl.Location     = new Point(iCtrlLeft, iCtrlTop + 32);
          //restore the window sizes
          LDisplayCtrl.Size         = new Size(iWindowDisplayWidth, iWindowDisplayHeight - 32);

          //set the displaycontrol to the imagecontrol
          LImageCtrl.CanDisplay     = true;
          LDisplayCtrl.ImageName    = LImageCtrl.Name;
        }

        LCtrlType.InvokeMember("CreationComplete",
                              BindingFlags.InvokeMethod,
                              null,
                              ctrl,
                              null);

        //set obj to null for good practice
        LSystemCtrl                 = null; 
        LImageCtrl                  = null;
        LContextCtrl                = null;
        LDisplayCtrl                = null;
        LDigitizerCtrl              = null;
        LCtrlType                   = null;
        LParentForm                 = null;
        LMyIDesHost                 = null;

        //Showing a message that contain all error, if needed.
        SolutionManager LMyErrorUtility = SolutionManager.getSolutionManagerInstance();
        LMyErrorUtility.MyErrorUtility.ShowErrorMessageIfNeeded();
      }
      catch (Exception e)
      {
        //Output error trace in log file. In log mode only.
        SolutionManager LMyErrorUtility = SolutionManager.getSolutionManagerInstance();
        LMyErrorUtility.MyErrorUtility.LogApplicationError(System.DateTime.Now.ToString() +
                                                          ": FormEventSniffer.CreateAppDefaultsControl Error -- " +
                                                          e.Message);
        //Showing a message that contain all error, if needed.
        LMyErrorUtility.MyErrorUtility.ShowErrorMessageIfNeeded();
      }
    }

    //This method modifies the project item name in the list of watched items.
    public void RenameProjectItem(string NewName, string OldName)
    {
      try
      {
        if (FormEventHandlers.Contains(OldName + " [Design]"))
        {
            int sPos = FormEventHandlers.IndexOf(OldName + " [Design]");
            FormEventHandlers.RemoveAt(sPos);
            // Inserting at the same index keeps captions aligned with FormEventHandlersForms.
            FormEventHandlers.Insert(sPos, NewName + " [Design]");        
        }
      }
      catch (Exception e)
      {
        //Output error trace
        SolutionManager LMyErrorUtility = SolutionManager.getSolutionManagerInstance();
        LMyErrorUtility.MyErrorUtility.LogApplicationError(System.DateTime.Now.ToString() +
                                                          ": FormEventSniffer.RenameProjectItem Error -- " +
                                                          e.Message);
      }
    }


    #region EventHandling

    //This is the event fired to notify an event occurs in the
    //control design panel
    private void Control_Added(object sender, ControlEventArgs e)
    {
      try
      {
        //if the MIL AppDefaults control was added
        if(e.Control.GetType() == System.Type.GetType("AxMatrox.ActiveMIL.AxApplicationDefaults", true, true))
        {
          CreateAppDefaultsControl(e.Control);
        }
      }
      catch (Exception EX)
      {
        //Output error trace
        SolutionManager LMyErrorUtility = SolutionManager.getSolutionManagerInstance();
        LMyErrorUtility.MyErrorUtility.LogApplicationError(System.DateTime.Now.ToString() +
                                                          ": FormEventSniffer.Control_Added Error -- " +
                                                          EX.Message);
      }
    }
    #endregion
  }
}
