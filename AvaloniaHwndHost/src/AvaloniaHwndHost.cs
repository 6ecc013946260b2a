using System;
using System.Runtime.InteropServices;
using System.Windows.Controls;
using Avalonia.Controls.Embedding;
using Avalonia.Controls;
using System.Windows.Interop;


namespace AvaloniaHwndHost
{
    public class AvaloniaHwndHost : HwndHost 
    {
        EmbeddableControlRoot _root;
        public AvaloniaHwndHost()
        {
            DataContextChanged += AvaloniaHwndHost_DataContextChanged;
        }

        EmbeddableControlRoot root
        {
            get
            {
                // A root with no renderer is treated as unusable and replaced, so Content set on
                // the old root is lost after recreation.
                // A closed or disposed root has lost its platform implementation, and with it its renderer.
                if (_root == null || _root.PlatformImpl == null)
                {
                    _root = new EmbeddableControlRoot();
                }

                return _root;
            }
        }

        public Avalonia.Controls.Control Content
        {
            get
            {
                return (Avalonia.Controls.Control) root.Content;
            }
            set
            {
                root.Content = value;

                if (value != null)
                {
                    // Content takes the host's current data context when assigned; later changes
                    // arrive through DataContextChanged.
                    value.DataContext = DataContext;
                }
            }

        }

        private void AvaloniaHwndHost_DataContextChanged(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            if (Content != null)
            {
                Content.DataContext = e.NewValue;
            }
        }


        protected override HandleRef BuildWindowCore(HandleRef hwndParent)
        {
            root.Prepare();
            root.StartRendering();
            var handle = root.TryGetPlatformHandle().Handle;
            // The root's native window becomes a child of the WPF parent.
            UnmanagedMethods.SetParent(handle, hwndParent.Handle);
            return new HandleRef(root, handle);
        }

        protected override void DestroyWindowCore(HandleRef hwnd)
        {
            // Goes through the property, so a root without a renderer is first recreated and the
            // fresh one is disposed.
            root.Dispose();
        }
    }

    /// <summary>
    /// BuildWindowCore calls SetParent to put the Avalonia root's window under the WPF parent.
    /// </summary>
    static class UnmanagedMethods
    {
        [DllImport("user32.dll")]
        public static extern bool SetParent(IntPtr hWnd, IntPtr hWndNewParent);
    }

}
