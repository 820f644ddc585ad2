/*
 * Shows a debugged Image in a modal dialog. It fetches the object, sizes the picture box and form
 * to the image's pixel dimensions, then opens the dialog through the debugger's window service.
 */
using Microsoft.VisualStudio.DebuggerVisualizers;
using System.Windows.Forms;
using System.Drawing;

namespace MyVisualizer
{
    public class ImageVisualizer : DialogDebuggerVisualizer
    {
        protected override void Show(IDialogVisualizerService windowService, IVisualizerObjectProvider objectProvider)
        {
            using (TestForm form = new TestForm())
            {
                // The cast assumes the visualized object is an Image.
                Image i = (Image)objectProvider.GetObject();
        
                form.PictureBoxView.Image = i;
                form.PictureBoxView.Height = i.Height;
                form.PictureBoxView.Width = i.Width;
                // Matching the client area to the picture box lets a 640x480 image fill a 640x480
                // window exactly.
                form.ClientSize = new System.Drawing.Size(form.PictureBoxView.Width, form.PictureBoxView.Height);

                windowService.ShowDialog(form);
            }
        }

        // This method lets you test your visualizer from 
        // a console application (for easier debugging).
        public static void TestShowVisualizer(object objectToVisualize)
        {
            VisualizerDevelopmentHost visualizerHost
                    = new VisualizerDevelopmentHost(objectToVisualize, typeof(ImageVisualizer));
            visualizerHost.ShowVisualizer();
        }
    }
}
