/*
 * Builds a three-level tree of named items (10 roots, each with 5 children, each with 5 leaves)
 * and shows the roots through a CollectionView that is the window's DataContext. Each change to
 * the search box text replaces the view's filter. The new filter keeps only root items whose name
 * contains the typed text, ignoring case. The nested levels are not filtered.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.ComponentModel;
using System.Collections.ObjectModel;

namespace WpfApplication1
{
    public class TreeData : INotifyPropertyChanged
    {
        public int ID { get; set; }
        public string Name { get; set; } // stores the name to be searched for
        public ObservableCollection<TreeData> Children { get; set; } //child objects
        public static ObservableCollection<TreeData> GenerateTreeData()
        {
            ObservableCollection<TreeData> rootPaths = new ObservableCollection<TreeData>();
            for (int i = 0; i < 10; i++)
            {
                TreeData firstRoot = new TreeData() { ID = i, Name = "Item " + i, Children = new ObservableCollection<TreeData>() };
                for (int j = 0; j < 5; j++)
                {
                    // IDs are sums of the loop indexes, so they repeat: i=1, j=2 and i=2, j=1 both
                    // give 3.
                    TreeData secondRoot = new TreeData() { ID = i + j, Name = "Item " + i + " " + j, Children = new ObservableCollection<TreeData>() };
                    for (int k = 0; k < 5; k++)
                    {
                        // Leaves get no Children collection, so their Children stays null.
                        secondRoot.Children.Add(new TreeData() { ID = i + j + k, Name = "Item " + i + " " + j + " " + k });
                    }
                    firstRoot.Children.Add(secondRoot);
                }
                rootPaths.Add(firstRoot);
            }
            return rootPaths;
        }

        private bool _isVisible = true;
        public bool IsVisible
        {
            get
            {
                return _isVisible;
            }
            set
            {
                _isVisible = value;
                // Raising the change event is what lets bound UI elements pick up the new value.
                OnPropertyChanged("IsVisible");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }

    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        CollectionView cv;

        public MainWindow()
        {
            InitializeComponent();

            cv = new CollectionView(TreeData.GenerateTreeData());
            this.DataContext = cv;
        }

        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Assigning Filter makes the view re-test each root. Empty text keeps every root,
            // since Contains("") is true. Typing "item 3" keeps only the root "Item 3".
            cv.Filter = delegate(Object item)
            {
                TreeData treeItem = item as TreeData;
                // Items that are not TreeData are hidden.
                if (treeItem == null)
                    return false;
                else
                    return treeItem.Name.ToLower().Contains((sender as TextBox).Text.ToLower());
            };
        }

    }
}
