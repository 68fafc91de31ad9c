/*
 * Fills a Telerik grid with ten generated users and, while a row is dragged from that grid, keeps
 * a docking pane pinned. When a drag query arrives and SamplePane is unpinned, the query handler
 * pins it and sets a flag. When the drop completes or is cancelled, the info handler unpins it
 * again. User raises a change notification from every setter, and MainViewModel builds its
 * collection once, in its constructor.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Controls.Docking;
using Telerik.Windows.Controls.DragDrop;



namespace WpfApplication16
{ 
    public partial class MainWindow : System.Windows.Window
    {
        /// <summary>
        /// True only when this window pinned the pane itself, so a pane that was already pinned
        /// before the drag stays pinned after the drop.
        /// </summary>
        private bool shouldUnpinPane;

        public MainWindow()
        {
            InitializeComponent();
            // The view model is not kept; only its Data collection stays alive, as the grid's
            // items source.
            this.radGridView.ItemsSource = new MainViewModel().Data;

            RadDragAndDropManager.AddDragQueryHandler(this.radGridView, this.OnDragQuery);

            RadDragAndDropManager.AddDragInfoHandler(this.radGridView, this.OnDragInfo);
        }


        public void OnDragQuery(object sender, DragDropQueryEventArgs args)
        {

            // Only the DragQuery status pins the pane.
            if (args.Options.Status == DragStatus.DragQuery)
            {
                RadPane pane = this.SamplePane;
                if (pane != null && !pane.IsPinned)
                {
                    this.shouldUnpinPane = true;
                    pane.IsPinned = true;
                }
            }
        }

        public void OnDragInfo(object sender, DragDropEventArgs args)
        {

            // Either ending restores the pane, but only if the flag is set. The flag is cleared
            // first, so a second end event leaves the pane alone.
            if ((args.Options.Status == DragStatus.DropCancel || args.Options.Status == DragStatus.DropComplete) && this.shouldUnpinPane)
            {
                this.shouldUnpinPane = false;
                RadPane pane = this.SamplePane;
                if (pane != null)
                {
                    pane.IsPinned = false;
                }
            }
        }
    }

    public class User : INotifyPropertyChanged
    {
        private int id;
        public int Id {
            get { return id; }
            set 
            { 
                id= value;
                OnPropertyChanged("Id");
            }
        }
        private string userName;

        public string UserName
        {
            get { return userName; }
            set 
            { 
                userName = value;
                OnPropertyChanged("UserName");
            }
        }
        private DateTime lastLoginDate;

        public DateTime LastLoginDate
        {
            get { return lastLoginDate ; }
            set 
            {
                lastLoginDate = value;
                OnPropertyChanged("LastLoginDate");
            }
        }
        private bool active;

        public bool Active
        {
            get { return active; }
            set { active = value;
            OnPropertyChanged("Active");
            }
        }
        private bool approved;

        public bool Approved
        {
            get { return approved; }
            set { approved = value;
            OnPropertyChanged("Approved");
            }
        }


        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every setter calls this, even when the new value equals the old one.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }

        }

    }


    public class MainViewModel
    {
        private ObservableCollection<User> data;
        public ObservableCollection<User> Data
        {
            get { return data; }
            set { data = value; }
        }
        /// <summary>
        /// Ten users, with Ids 0 to 9.
        /// </summary>
        public MainViewModel()
        {
            this.GenerateData(10);
        }

        private void GenerateData(int count)
        {
            // Ids run 0 to count-1. For i = 3: "User 3", Active false (3 % 2 = 1), Approved true (3 %
            // 3 = 0), last login three days before now.
            data = new ObservableCollection<User>(Enumerable.Range(0, count).Select(i => new User() { Id = i, UserName = "User " + i, Active = i % 2 == 0, Approved = i % 3 == 0, LastLoginDate = DateTime.Now.AddDays(-i) }));

        }
    }
}
