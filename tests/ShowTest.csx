LoadAssembly("bin/Debug/net48/MyVisualizer.dll");
using System.Drawing;
using System.Windows.Forms;
using MyVisualizer;
var bitmap = new Bitmap(300, 200);
Application.Idle += (sender, e) =>
{
    if (Application.OpenForms.Count == 0) return;
    var form = (TestForm)Application.OpenForms[0];
    var view = form.PictureBoxView;
    Environment.Exit(view.Parent == form && view.Image == bitmap && form.ClientSize == bitmap.Size ? 0 : 1);
};
ImageVisualizer.TestShowVisualizer(bitmap);
Environment.Exit(1);
