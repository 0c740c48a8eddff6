// TempCalInstaller.cs

using System.ComponentModel;
using System.Configuration.Install;

namespace DorleMex
{
    /// <summary>
    /// Marks this installer for discovery by installation tools that scan the assembly for
    /// installers.
    /// </summary>
    [RunInstaller(true)]
    public class TempCalInstaller : System.Configuration.Install.Installer
    {
        private System.ComponentModel.IContainer components;

        //-------------------------------------------------------------------------
        // Dispose - a required method that we do not care about.
        protected override void Dispose( bool disposing )
        {
            // The container is disposed only on explicit disposal, not from a finalizer.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        //-------------------------------------------------------------------------
        // InitializeComponent - Initialize containter
        private void InitializeComponent()
        {
            components = new Container();
        }

        //-------------------------------------------------------------------------
        // Constructor - a required method that we do not care about.
        public TempCalInstaller()
            : base()
        {  
            // Creates the component container released in Dispose.
            InitializeComponent();
        }
    }
}
