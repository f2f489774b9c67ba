namespace milprofiler {
    using System;
    
    
    /// <summary>
    /// App
    /// </summary>
    public partial class milProfilerApp : System.Windows.Application {
        
        private bool _contentLoaded;
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            
            #line 8 "..\..\..\App.xaml"
            this.Startup += new System.Windows.StartupEventHandler(this.app_Startup);
            
            #line default
            #line hidden
            System.Uri resourceLocater = new System.Uri("/profiler;component/app.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\App.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Application Entry Point.
        /// </summary>
        [System.STAThreadAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public static void Main() {
            milProfilerApp app = new milProfilerApp();
            app.InitializeComponent();
            app.Run();
        }
    }
}
