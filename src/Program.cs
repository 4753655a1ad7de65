namespace MDLocationDictionary
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Класс программы.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Основная точка входа приложения.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // запуск приложения
            Application.EnableVisualStyles();
            // Must run before any window is created, or it throws; false selects GDI TextRenderer
            // drawing over GDI+.
            Application.SetCompatibleTextRenderingDefault(false);
            // создание основного окна FormMain
            Application.Run(new FormMain());
        }
    }
}
