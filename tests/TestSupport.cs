using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DorleMex;
using Xunit;

// Mono's Windows Forms keeps one X connection, and the Excel stand-in prints to the console
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DorleMex.Tests
{
    static class TestSupport
    {
        const BindingFlags PRIVATE = BindingFlags.NonPublic | BindingFlags.Instance;

        // ReportGen opens its templates beside the running executable; under dotnet test that is
        // the SDK's test host, so the build's copies are put beside it
        static TestSupport()
        {
            string sHostFolder = Path.GetDirectoryName(Application.ExecutablePath);
            string sBuildFolder = AppDomain.CurrentDomain.BaseDirectory;
            foreach (string sTemplate in Directory.GetFiles(sBuildFolder, "dtscert*.xlt"))
            {
                File.Copy(sTemplate, Path.Combine(sHostFolder, Path.GetFileName(sTemplate)), true);
            }
        }

        public static T Field<T>(object oObject, string sName)
        {
            return (T)oObject.GetType().GetField(sName, PRIVATE).GetValue(oObject);
        }

        public static object Call(object oObject, string sName, params object[] aroArg)
        {
            return oObject.GetType().GetMethod(sName, PRIVATE).Invoke(oObject, aroArg);
        }

        // A click as the user's, through the control's own Click event
        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", PRIVATE).Invoke(control, new object[] { EventArgs.Empty });
        }

        public static T WithHandle<T>(T form) where T : Form
        {
            IntPtr hWnd = form.Handle;
            return form;
        }

        public static string NewFolder()
        {
            string sFolder = Path.Combine(Path.GetTempPath(), "dorlemex" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(sFolder);
            return sFolder;
        }

        public static BaseDirs BaseDirsIn(string sFolder)
        {
            BaseDirs baseDirs = new BaseDirs();
            baseDirs.sBase16CertPath = sFolder;
            baseDirs.sBase32CertPath = sFolder;
            baseDirs.sBase64CertPath = sFolder;
            return baseDirs;
        }

        // Runs the action and answers each message box it shows, as the user would; gives how many
        public static int Answered(Action action)
        {
            int nBoxes = 0;
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += delegate
            {
                for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
                {
                    if (Application.OpenForms[i].Modal)
                    {
                        Application.OpenForms[i].Close();
                        nBoxes++;
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return nBoxes;
        }

        // What the action prints to the console
        public static string Printed(Action action)
        {
            TextWriter twOut = Console.Out;
            StringWriter sw = new StringWriter();
            Console.SetOut(sw);
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(twOut);
            }
            return sw.ToString();
        }
    }
}
