/*
 * Starts the application: enables visual styles, makes controls default to GDI text rendering,
 * then runs MainForm until it closes.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
  static class Program
  {
    /// <summary>
    /// Point d'entrée principal de l'application.
    /// </summary>
    [STAThread]
    static void Main()
    {
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      Application.Run(new MainForm());
    }
  }
}
