using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1 {
    static class Program {
        [STAThread]
        static void Main() {
            // An error in a handler ends the program under Mono, where .NET on Windows shows it in
            // this dialog and goes on.
            Application.ThreadException += delegate(object sender, System.Threading.ThreadExceptionEventArgs e) {
                new ThreadExceptionDialog(e.Exception).ShowDialog();
            };
            Application.Run(new mForm());
        }
    }
}
