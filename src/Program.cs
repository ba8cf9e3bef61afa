/*
 * Runs the application on the UI thread: it fixes the thread culture to US English, asks the
 * updater about the product's current version, then runs the main form until it closes. An
 * exception that reaches Main is written to a log file under the user's application data folder,
 * reported in a message box that names that file, and sent to trace output.
 */
namespace ScadaApplication {
  using LabVolt.SoftwareUpdaterClient;
  using System;
  using System.Diagnostics;
  using System.IO;
  using System.Reflection;
  using System.Text;
  using System.Windows.Forms;
  using System.Threading;
  using System.Globalization;

  /// <summary>
  ///   The main class of the application.
  /// </summary>
  static class Program 
  {
    /// <summary>
    ///   Starts the SCADA application.
    /// </summary>
    [STAThread]
    static void Main() 
    {
      try
      {
        // Both cultures are set so that formatting and resource lookup on this thread use en-US
        // whatever the machine settings, so the log's date line at the top of the catch block
        // follows en-US patterns.
        Thread.CurrentThread.CurrentCulture   = new CultureInfo("en-us");
        Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-us");

        // Checks if the application has to be updated
        FileVersionInfo appVersionInfo = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
        LVSoftwareUpdater.CheckForUpdate(false, appVersionInfo.ProductName, appVersionInfo.ProductVersion);

        Application.EnableVisualStyles();
        // This must run before any window is created, which is why it comes before the form is
        // constructed on the next line.
        Application.SetCompatibleTextRenderingDefault(false);
        Application.Run(new ScadaApplicationForm());

      }
      catch (Exception exception)
      {
        StringBuilder exceptionDetails = new StringBuilder();
        exceptionDetails.AppendLine("Date : " + DateTime.Now.ToString());
        exceptionDetails.AppendLine("---------------------------------------");
        exceptionDetails.AppendLine("Exception Message : " + exception.Message);
        exceptionDetails.AppendLine("---------------------------------------");
        // TargetSite and InnerException can be null, so the null-conditional leaves that entry
        // empty instead of throwing inside the handler.
        exceptionDetails.AppendLine("Target Site : " + exception.TargetSite?.ToString());
        exceptionDetails.AppendLine("---------------------------------------");
        exceptionDetails.AppendLine("Inner Exception : " + exception.InnerException?.ToString());
        exceptionDetails.AppendLine("---------------------------------------");
        exceptionDetails.AppendLine("Source : " + exception.Source);
        exceptionDetails.AppendLine("---------------------------------------");
        exceptionDetails.AppendLine("Stack Trace : " + exception.StackTrace);
        exceptionDetails.AppendLine("---------------------------------------");
        exceptionDetails.AppendLine("Data : " + exception.Data?.ToString());
        exceptionDetails.AppendLine("---------------------------------------");

        string errorLogFilePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Contoso Learning\Error Log.txt";
        // WriteAllText does not create folders, so the folder is made first; CreateDirectory does
        // nothing if it already exists. Each write replaces the file, so it holds only the latest
        // error.
        Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Contoso Learning");
        File.WriteAllText(errorLogFilePath, exceptionDetails.ToString());

        StringBuilder message = new StringBuilder();
        message.AppendLine(Resources.Translation.Strings.ErrorText);
        message.AppendLine();
        message.AppendLine(Resources.Translation.Strings.LogFileNotice + " \"" + errorLogFilePath + "\".");
        
        MessageBox.Show(message.ToString(), Resources.Translation.Strings.ErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        // ToString includes the inner exceptions and the stack trace.
        Trace.WriteLine(exception.ToString());
      }

    }

  }

}
