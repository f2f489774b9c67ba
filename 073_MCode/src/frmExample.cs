/*************************************************************************************/
/*

    File name: frmExample.cs

    Synopsis:  This program decodes a Code39 and a DataMatrix barcode using 
               the MIL CodeReader module.

*/
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using Matrox.ActiveMIL;
using Matrox.ActiveMIL.CodeReader;
using Microsoft.VisualBasic;

namespace MCode
{
public class frmExample : System.Windows.Forms.Form
{
#region Constants

    const string EXAMPLE_IMAGE = "Code.mim";

    //Region where the Barcode will be decoded.
    const int BARCODE_REGION_TOP_LEFT_X      = 256;
    const int BARCODE_REGION_TOP_LEFT_Y      = 80;
    const int BARCODE_REGION_SIZE_X          = 290;
    const int BARCODE_REGION_SIZE_Y          = 60;

    //Region where the DataMatrix will be decoded.
    const int DATAMATRIX_REGION_TOP_LEFT_X    = 8;
    const int DATAMATRIX_REGION_TOP_LEFT_Y    = 312;
    const int DATAMATRIX_REGION_SIZE_X        = 118;
    const int DATAMATRIX_REGION_SIZE_Y        = 105;

    /// <summary>
    /// Not read by any of the code shown here.
    /// </summary>
    const int STRING_LENGTH_MAX = 64;

#endregion

#region Global variables
    /// <summary>
    /// Starts at 1, matching the "Step 1:" caption. cmdNext_Click switches on it after
    /// ExampleHelpers.AdjustStepNumber has run, and the load error path sets it to 0.
    /// </summary>
    public int StepNumber = 1;
#endregion

private System.ComponentModel.IContainer components;

[STAThread()]
public static void Main()
{
    Application.Run(MCode.My.MyProject.Forms.frmExample);
}

public frmExample()
{
    // Load is subscribed before InitializeComponent runs, so frmExample_Load fires when the form
    // is first shown, after every control already exists.
    Load += frmExample_Load;

    // This call is required by the Win Form Designer.
    InitializeComponent();
}

#region Windows Form Designer generated code
    
protected override void Dispose( bool disposing )
{
    // Components are released only on an explicit Dispose; base.Dispose runs in both cases.
    if( disposing )
    {
        if (components != null) 
        {
            components.Dispose();
        }
    }
    base.Dispose( disposing );
}

internal virtual System.Windows.Forms.Label lblComment
{
    get { return _lblComment;}
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	set { _lblComment = value;}
}
private System.Windows.Forms.Label _lblComment;

internal virtual System.Windows.Forms.Button cmdNext
{
    get { return _cmdNext;}
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	set
    {
        // The setter moves the Click handler from the old button to the new one. Assigning cmdNext
        // in InitializeComponent is therefore what wires cmdNext_Click, and reassigning it never
        // leaves two subscriptions.
        if (_cmdNext != null)
        {
            _cmdNext.Click -= cmdNext_Click;
        }

        _cmdNext = value;
        if (_cmdNext != null)
        {
            _cmdNext.Click += cmdNext_Click;
        }
    }
}
private System.Windows.Forms.Button _cmdNext;

internal virtual AxMatrox.ActiveMIL.AxMApplication Application1
{
    get { return _Application1;}
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	set { _Application1 = value;}
}
private AxMatrox.ActiveMIL.AxMApplication _Application1;

internal virtual AxMatrox.ActiveMIL.AxMSystem OwnerSystem
{
    get { return _OwnerSystem;}
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	set { _OwnerSystem = value;}
}
private AxMatrox.ActiveMIL.AxMSystem _OwnerSystem;

internal virtual AxMatrox.ActiveMIL.AxMDisplay Display
{
    get { return _Display;}
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	set { _Display = value;}
}
private AxMatrox.ActiveMIL.AxMDisplay _Display;

internal virtual AxMatrox.ActiveMIL.AxMImage ImageBuffer
{
    get { return _ImageBuffer;}
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	set { _ImageBuffer = value;}
}
private AxMatrox.ActiveMIL.AxMImage _ImageBuffer;

internal virtual AxMatrox.ActiveMIL.AxMGraphicContext GraphicContext
{
    get { return _GraphicContext;}
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	set { _GraphicContext = value;}
}
private AxMatrox.ActiveMIL.AxMGraphicContext _GraphicContext;

internal virtual AxMatrox.ActiveMIL.CodeReader.AxMCodeReader CodeReader1D
{
    get { return _CodeReader1D;}
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	set { _CodeReader1D = value;}
}
private AxMatrox.ActiveMIL.CodeReader.AxMCodeReader _CodeReader1D;

internal virtual AxMatrox.ActiveMIL.CodeReader.AxMCodeReader CodeReader2D
{
    get { return _CodeReader2D;}
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	set { _CodeReader2D = value;}
}
private AxMatrox.ActiveMIL.CodeReader.AxMCodeReader _CodeReader2D;

internal virtual System.Windows.Forms.Label lblStep
{
    get { return _lblStep;}
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    set { _lblStep = value;}
}
private System.Windows.Forms.Label _lblStep;

[DebuggerStepThrough()]
private void InitializeComponent()
{
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExample));
    lblComment = new System.Windows.Forms.Label();
    cmdNext = new System.Windows.Forms.Button();
    lblStep = new System.Windows.Forms.Label();
    Application1 = new AxMatrox.ActiveMIL.AxMApplication();
    OwnerSystem = new AxMatrox.ActiveMIL.AxMSystem();
    Display = new AxMatrox.ActiveMIL.AxMDisplay();
    ImageBuffer = new AxMatrox.ActiveMIL.AxMImage();
    GraphicContext = new AxMatrox.ActiveMIL.AxMGraphicContext();
    CodeReader1D = new AxMatrox.ActiveMIL.CodeReader.AxMCodeReader();
    CodeReader2D = new AxMatrox.ActiveMIL.CodeReader.AxMCodeReader();
    ((System.ComponentModel.ISupportInitialize)Application1).BeginInit();
    ((System.ComponentModel.ISupportInitialize)OwnerSystem).BeginInit();
    ((System.ComponentModel.ISupportInitialize)Display).BeginInit();
    ((System.ComponentModel.ISupportInitialize)ImageBuffer).BeginInit();
    ((System.ComponentModel.ISupportInitialize)GraphicContext).BeginInit();
    ((System.ComponentModel.ISupportInitialize)CodeReader1D).BeginInit();
    ((System.ComponentModel.ISupportInitialize)CodeReader2D).BeginInit();
    SuspendLayout();
    // 
    // lblComment
    // 
    lblComment.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
    lblComment.Location = new System.Drawing.Point(8, 24);
    lblComment.Name = "lblComment";
    lblComment.Size = new System.Drawing.Size(424, 40);
    lblComment.TabIndex = 11;
    // 
    // cmdNext
    // 
    cmdNext.Location = new System.Drawing.Point(440, 24);
    cmdNext.Name = "cmdNext";
    cmdNext.Size = new System.Drawing.Size(75, 23);
    cmdNext.TabIndex = 1;
    cmdNext.Text = "&Next >>";
    // 
    // lblStep
    // 
    lblStep.Location = new System.Drawing.Point(8, 8);
    lblStep.Name = "lblStep";
    lblStep.Size = new System.Drawing.Size(40, 20);
    lblStep.TabIndex = 9;
    lblStep.Text = "Step 1:";
    // 
    // Application1
    // 
    Application1.Enabled = true;
    Application1.Location = new System.Drawing.Point(440, 72);
    Application1.Name = "Application1";
    Application1.OcxState = (System.Windows.Forms.AxHost.State)resources.GetObject("Application1.OcxState");
    Application1.Size = new System.Drawing.Size(32, 32);
    Application1.TabIndex = 12;
    Application1.Visible = false;
    // 
    // OwnerSystem
    // 
    OwnerSystem.Enabled = true;
    OwnerSystem.Location = new System.Drawing.Point(440, 104);
    OwnerSystem.Name = "OwnerSystem";
    OwnerSystem.OcxState = (System.Windows.Forms.AxHost.State)resources.GetObject("OwnerSystem.OcxState");
    OwnerSystem.Size = new System.Drawing.Size(32, 32);
    OwnerSystem.TabIndex = 13;
    OwnerSystem.Visible = false;
    // 
    // Display
    // 
    Display.Enabled = true;
    Display.Location = new System.Drawing.Point(8, 72);
    Display.Name = "Display";
    Display.OcxState = (System.Windows.Forms.AxHost.State)resources.GetObject("Display.OcxState");
    Display.Size = new System.Drawing.Size(424, 208);
    Display.TabIndex = 14;
    // 
    // ImageBuffer
    // 
    ImageBuffer.Enabled = true;
    ImageBuffer.Location = new System.Drawing.Point(440, 136);
    ImageBuffer.Name = "ImageBuffer";
    ImageBuffer.OcxState = (System.Windows.Forms.AxHost.State)resources.GetObject("ImageBuffer.OcxState");
    ImageBuffer.Size = new System.Drawing.Size(32, 32);
    ImageBuffer.TabIndex = 15;
    ImageBuffer.Visible = false;
    // 
    // GraphicContext
    // 
    GraphicContext.Enabled = true;
    GraphicContext.Location = new System.Drawing.Point(440, 168);
    GraphicContext.Name = "GraphicContext";
    GraphicContext.OcxState = (System.Windows.Forms.AxHost.State)resources.GetObject("GraphicContext.OcxState");
    GraphicContext.Size = new System.Drawing.Size(32, 32);
    GraphicContext.TabIndex = 16;
    GraphicContext.Visible = false;
    // 
    // CodeReader1D
    // 
    CodeReader1D.Enabled = true;
    CodeReader1D.Location = new System.Drawing.Point(440, 200);
    CodeReader1D.Name = "CodeReader1D";
    CodeReader1D.OcxState = (System.Windows.Forms.AxHost.State)resources.GetObject("CodeReader1D.OcxState");
    CodeReader1D.Size = new System.Drawing.Size(32, 32);
    CodeReader1D.TabIndex = 17;
    CodeReader1D.Visible = false;
    // 
    // CodeReader2D
    // 
    CodeReader2D.Enabled = true;
    CodeReader2D.Location = new System.Drawing.Point(440, 232);
    CodeReader2D.Name = "CodeReader2D";
    CodeReader2D.OcxState = (System.Windows.Forms.AxHost.State)resources.GetObject("CodeReader2D.OcxState");
    CodeReader2D.Size = new System.Drawing.Size(32, 32);
    CodeReader2D.TabIndex = 18;
    CodeReader2D.Visible = false;
    // 
    // frmExample
    // 
    AcceptButton = cmdNext;
    AutoScaleBaseSize = new System.Drawing.Size(5, 13);
    ClientSize = new System.Drawing.Size(536, 310);
    Controls.Add(CodeReader2D);
    Controls.Add(CodeReader1D);
    Controls.Add(GraphicContext);
    Controls.Add(ImageBuffer);
    Controls.Add(Display);
    Controls.Add(OwnerSystem);
    Controls.Add(Application1);
    Controls.Add(lblComment);
    Controls.Add(cmdNext);
    Controls.Add(lblStep);
    FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
    Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
    MaximizeBox = false;
    MinimizeBox = false;
    Name = "frmExample";
    Tag = "1";
    Text = "MCode";
    ((System.ComponentModel.ISupportInitialize)Application1).EndInit();
    ((System.ComponentModel.ISupportInitialize)OwnerSystem).EndInit();
    ((System.ComponentModel.ISupportInitialize)Display).EndInit();
    ((System.ComponentModel.ISupportInitialize)ImageBuffer).EndInit();
    ((System.ComponentModel.ISupportInitialize)GraphicContext).EndInit();
    ((System.ComponentModel.ISupportInitialize)CodeReader1D).EndInit();
    ((System.ComponentModel.ISupportInitialize)CodeReader2D).EndInit();
    ResumeLayout(false);
}

#endregion

/*************************************************************************************/
/* cmdNext_Click event handler.
 */

private void cmdNext_Click(System.Object sender, System.EventArgs e)
{  
    // The switch below reads StepNumber only after this helper call, so the helper's effect on
    // StepNumber decides which case runs.
    ExampleHelpers.AdjustStepNumber(this);

    switch(StepNumber)
    {
        // Step 2 reads both codes and draws their results. Every other value, including one
        // reached from the 0 set after a failed load, closes the form.
        case 2:
        {
            // -------- 1D LINEAR BARCODE READING --------
            // --- reading part ---
            cmdNext.Enabled = false;
            // Read must come before any GetResult call, because the status and decoded string are
            // taken from CodeReader1D.Results afterwards.
            CodeReader1D.Read();
    
            // The status comes back as an untyped object. It is converted to int before the cast,
            // so a boxed numeric of another width still maps onto the enum.
            CodeReaderStatusConstants read1DStatus = (CodeReaderStatusConstants)Convert.ToInt32(GetResult(CodeReader1D.Results, CodeReaderResultTypeConstants.crResultStatus));

            // Display the result only if the read succeeded.
            if (read1DStatus == CodeReaderStatusConstants.crStatusReadOK)
            {
                string leftText = (string)GetResult(CodeReader1D.Results, CodeReaderResultTypeConstants.crResultDecodedString);

                // Draw the text beside the bar code (setup parameters to draw it beside it).
                GraphicContext.DrawingRegion.OffsetX = 266;
                GraphicContext.DrawingRegion.OffsetY = 160;
                GraphicContext.DrawingRegion.SizeX = 456;
                GraphicContext.DrawingRegion.SizeY = 280;
                GraphicContext.Text(" 1D linear 39 bar code:           ");

                // Only the X offset moves, from 266 to 456, so the decoded string sits on the same
                // row at Y 160, to the right of the label.
                GraphicContext.DrawingRegion.OffsetX = 456;
                GraphicContext.DrawingRegion.OffsetY = 160;
                GraphicContext.Text(leftText);
                
                // Draw the rectangle surrounding the barcode.
                GraphicContext.DrawingRegion.OffsetX = BARCODE_REGION_TOP_LEFT_X;                
                GraphicContext.DrawingRegion.OffsetY = BARCODE_REGION_TOP_LEFT_Y;
                GraphicContext.DrawingRegion.SizeX = BARCODE_REGION_SIZE_X;
                GraphicContext.DrawingRegion.SizeY = BARCODE_REGION_SIZE_Y;
                GraphicContext.Rectangle();
            }

            // -------- DataMatrix READING --------
            // --- reading part ---
            CodeReader2D.Read();
                
            CodeReaderStatusConstants read2DStatus = (CodeReaderStatusConstants)Convert.ToInt32(GetResult(CodeReader2D.Results, CodeReaderResultTypeConstants.crResultStatus));
                
            // Display the result only if the read succeeded.
            if (read2DStatus == CodeReaderStatusConstants.crStatusReadOK)
            {
                string DMstring = "";
                string decodedString = (string)GetResult(CodeReader2D.Results, CodeReaderResultTypeConstants.crResultDecodedString);
                // Builds a copy of the decoded text in which each character with a code below 48
                // or above 90 becomes a space. Digits, ':' through '@', and uppercase A to Z are
                // kept. For example "ab-12" becomes "   12": 'a' is 97 and 'b' is 98, both above
                // 90, and '-' is 45, below 48.
                for (int i = 0; i <= decodedString.Length - 1; i++)
                {
                    if (Strings.Asc(decodedString[i]) < 48 | Strings.Asc(decodedString[i]) > 90)
                    {
                        DMstring += " ";
                    }
                    else
                    {
                        DMstring += decodedString[i];
                    }
                }

                // Draw the text beside the DataMatrix (setup parameters to draw it beside it).
                GraphicContext.DrawingRegion.OffsetX = DATAMATRIX_REGION_TOP_LEFT_X;
                // The label's X uses DATAMATRIX_REGION_TOP_LEFT_X (8), and the filtered string
                // follows at X 208 on the same row, Y 432.
                GraphicContext.DrawingRegion.OffsetY = 432;
                GraphicContext.DrawingRegion.SizeX = 208;
                GraphicContext.DrawingRegion.SizeY = 512;
                GraphicContext.Text(" 2D Data Matrix code:                  ");

                GraphicContext.DrawingRegion.OffsetX = 208;
                GraphicContext.DrawingRegion.OffsetY = 432;                
                GraphicContext.Text(DMstring);
                
                // Draw the rectangle surrounding the DataMatrix.
                GraphicContext.DrawingRegion.OffsetX = DATAMATRIX_REGION_TOP_LEFT_X;                
                GraphicContext.DrawingRegion.OffsetY = DATAMATRIX_REGION_TOP_LEFT_Y;
                GraphicContext.DrawingRegion.SizeX = DATAMATRIX_REGION_SIZE_X;
                GraphicContext.DrawingRegion.SizeY = DATAMATRIX_REGION_SIZE_Y;
                GraphicContext.Rectangle();
            }

            // Check both read status for success or failure.
            if (read2DStatus == CodeReaderStatusConstants.crStatusReadOK & read1DStatus == CodeReaderStatusConstants.crStatusReadOK)
            {
                lblComment.Text = "Decoding was successful and the strings were written below each code.\r\nClick <Next> or press <Enter> to end.";
            }
            else
            {
                lblComment.Text = "Decoding error found.  \r\nClick <Next> or press <Enter> to end.";
            }

            // The button was disabled during both reads and is enabled again here. Focus, together
            // with AcceptButton, lets Enter trigger the next step as the message says.
            cmdNext.Enabled = true;
            cmdNext.Focus();
            break;
        }
        default:
        {
            // Close example.
            Close();
            break;
        }
    }
}

// The reader's results give each value through Get; an array holds one value per code read, and its
// first stands for the result of index 1.
private static object GetResult(CodeReaderResults results, CodeReaderResultTypeConstants resultType)
{
    // Get fills the reference argument with either a single value or an array.
    object userArray = null;
    results.Get(resultType, ref userArray);
    // For an array, the element at its lower bound is returned rather than index 0, so an array
    // whose lower bound is not 0 still yields its first element. Any other value is returned
    // unchanged.
    return userArray is Array values ? values.GetValue(values.GetLowerBound(0)) : userArray;
}

private void frmExample_Load(object sender, System.EventArgs e)
{            
    try
    {
        // EXAMPLE_IMAGE is appended directly to ActiveMILImagesPath, with no separator added here.
        string filename = Application1.ActiveMILImagesPath + EXAMPLE_IMAGE;

        // Load the image into the image buffer.
        ImageBuffer.Load(filename, true);

        // Adjust the window to the size of the image.
        ExampleHelpers.AdjustFormFromImage(this, ImageBuffer, "", 1.0, 1.0);
        SetDesktopLocation(0, 0);

        // Tell the user to press <Next> to perform the decoding.
        lblComment.Text = "This program will decode a linear Code 39 and a DataMatrix code.\r\nClick <Next> or press <Enter> to continue.";
    }
    catch (Exception exc)
    {
        // Any failure while loading or sizing is shown with its Source as the caption. The form
        // stays open, so the user must still click Next to leave.
        MessageBox.Show(exc.Message + "\r\n\r\nClick <Next> or press <Enter> to end. ", exc.Source);
        // StepNumber is set to 0 instead of 1. On the next click the switch sees whatever value
        // AdjustStepNumber produces from 0, and any value other than 2 closes the form without
        // reading.
        StepNumber = 0;
    }
}

}
}
