// Stand-in for the Telerik UI for WPF controls that MainWindow uses, not the Telerik library:
// only the members it calls, built on WPF's own controls. Auto-hide and docking are not rebuilt.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using Telerik.Windows.Controls.Docking;
using Telerik.Windows.Controls.DragDrop;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]
[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls.GridView")]

namespace Telerik.Windows.Controls
{
    public class RadDocking : ContentControl
    {
    }

    public class RadSplitContainer : ContentControl
    {
        public DockPosition InitialPosition { get; set; }
    }

    public class RadPaneGroup : ContentControl
    {
    }

    /// <summary>
    /// Keeps its content shown whether pinned or not.
    /// </summary>
    public class RadPane : HeaderedContentControl
    {
        public static readonly DependencyProperty IsPinnedProperty =
            DependencyProperty.Register("IsPinned", typeof(bool), typeof(RadPane), new PropertyMetadata(true));

        public bool IsPinned
        {
            get { return (bool)this.GetValue(IsPinnedProperty); }
            set { this.SetValue(IsPinnedProperty, value); }
        }
    }
}

namespace Telerik.Windows.Controls.GridView
{
    /// <summary>
    /// Shows its ItemsSource as rows, a column for each property of the item.
    /// </summary>
    public class RadGridView : DataGrid
    {
    }
}

namespace Telerik.Windows.Controls.Docking
{
    public enum DockPosition
    {
        DockedLeft
    }
}

namespace Telerik.Windows.Controls.DragDrop
{
    public enum DragStatus
    {
        DragQuery,
        DropComplete,
        DropCancel
    }

    public class DragDropOptions
    {
        public DragStatus Status { get; set; }
    }

    public class DragDropEventArgs : RoutedEventArgs
    {
        public DragDropEventArgs(RoutedEvent routedEvent, DragStatus status) : base(routedEvent)
        {
            this.Options = new DragDropOptions { Status = status };
        }

        public DragDropOptions Options { get; private set; }
    }

    public class DragDropQueryEventArgs : DragDropEventArgs
    {
        public DragDropQueryEventArgs(RoutedEvent routedEvent, DragStatus status) : base(routedEvent, status)
        {
        }
    }

    /// <summary>
    /// A left-button move over a row of an element with a drag query handler asks its query handlers,
    /// runs a WPF drag of the row's item, then tells its drag info handlers how the drag ended.
    /// </summary>
    public static class RadDragAndDropManager
    {
        private static readonly RoutedEvent DragQueryEvent = EventManager.RegisterRoutedEvent(
            "DragQuery", RoutingStrategy.Bubble, typeof(EventHandler<DragDropQueryEventArgs>), typeof(RadDragAndDropManager));

        private static readonly RoutedEvent DragInfoEvent = EventManager.RegisterRoutedEvent(
            "DragInfo", RoutingStrategy.Bubble, typeof(EventHandler<DragDropEventArgs>), typeof(RadDragAndDropManager));

        public static void AddDragQueryHandler(UIElement element, EventHandler<DragDropQueryEventArgs> handler)
        {
            element.AddHandler(DragQueryEvent, handler);
            element.MouseMove -= OnMouseMove;
            element.MouseMove += OnMouseMove;
        }

        public static void AddDragInfoHandler(UIElement element, EventHandler<DragDropEventArgs> handler)
        {
            element.AddHandler(DragInfoEvent, handler);
        }

        private static void OnMouseMove(object sender, MouseEventArgs e)
        {
            if (e.LeftButton != MouseButtonState.Pressed)
            {
                return;
            }

            UIElement element = (UIElement)sender;
            FrameworkElement row = ItemsControl.ContainerFromElement(element as ItemsControl, e.OriginalSource as DependencyObject) as FrameworkElement;
            if (row == null)
            {
                return;
            }

            element.RaiseEvent(new DragDropQueryEventArgs(DragQueryEvent, DragStatus.DragQuery));
            DragDropEffects effects = System.Windows.DragDrop.DoDragDrop(element, row.DataContext, DragDropEffects.All);
            element.RaiseEvent(new DragDropEventArgs(DragInfoEvent, effects == DragDropEffects.None ? DragStatus.DropCancel : DragStatus.DropComplete));
        }
    }
}
