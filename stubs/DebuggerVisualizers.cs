// Stand-in for Visual Studio's debugger, which is not on this machine.
using System;
using System.Windows.Forms;

namespace Microsoft.VisualStudio.DebuggerVisualizers;

public interface IDialogVisualizerService
{
    /// <summary>
    /// Returns nothing in this stub, unlike Visual Studio's interface, which returns the dialog's
    /// DialogResult.
    /// </summary>
    void ShowDialog(Form form);
}

public interface IVisualizerObjectProvider
{
    object GetObject();
}

public abstract class DialogDebuggerVisualizer
{
    protected abstract void Show(IDialogVisualizerService windowService, IVisualizerObjectProvider objectProvider);

    internal void Show(VisualizerDevelopmentHost host) => Show(host, host);
}

public class VisualizerDevelopmentHost(object target, Type visualizer) : IDialogVisualizerService, IVisualizerObjectProvider
{
    public void ShowVisualizer() => ((DialogDebuggerVisualizer)Activator.CreateInstance(visualizer)).Show(this);

    public void ShowDialog(Form form) => form.ShowDialog();

    public object GetObject() => target;
}
