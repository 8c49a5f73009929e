using System;
using System.Reflection;
using System.Windows.Forms;

// Windows Forms under Mono keeps one X connection for the process, so tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsFormsApplication1.Tests {
    // Reaches mForm's controls by name, and its private fields and handlers, as the dialogs and
    // clicks of a user would.
    static class FormDriver {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Find<T>(this mForm form, string name) where T : Control {
            return (T)form.Controls.Find(name, true)[0];
        }

        public static void Set(this mForm form, string field, object value) {
            typeof(mForm).GetField(field, Private).SetValue(form, value);
        }

        public static void OpenPicture(this mForm form, string path) {
            ((OpenFileDialog)typeof(mForm).GetField("openPictureDialog", Private).GetValue(form)).FileName = path;
        }

        public static void Fire(this mForm form, string handler) {
            typeof(mForm).GetMethod(handler, Private).Invoke(form, new object[] { form, EventArgs.Empty });
        }
    }
}
