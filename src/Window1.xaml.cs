/*
 * Builds sample data for the window: Window1 sets panelBar1's DataContext to a MyDataObject
 * holding one Section, "Section 1", with one Command, "Command 1". Sections and Commands are
 * ObservableCollections, so bound controls are told of later additions.
 */
using System.Windows;

namespace WpfApplication1
{
    public partial class Window1 : Window
    {
        public Window1()
        {
            // InitializeComponent must run first, so that panelBar1 is assigned before its
            // DataContext is set.
            InitializeComponent();
            // Insert code required on object creation below this point.
            panelBar1.DataContext = new MyDataObject();
        }
    }
    public class MyDataObject
    {
        public MyDataObject()
        {
            Sections = new System.Collections.ObjectModel.ObservableCollection<Section>();
            Command command = new Command();
            command.DisplayName = "Command 1";

            Section section = new Section();
            section.SectionName = "Section 1";
            section.Commands.Add(command);
            Sections.Add(section);
        }

        public System.Collections.ObjectModel.ObservableCollection<Section> Sections { get; set; }
    }

    public class Section
    {
        public Section()
        {
            // Commands is created here, so MyDataObject can Add to it right away.
            Commands = new System.Collections.ObjectModel.ObservableCollection<Command>();
        }

        public string SectionName { get; set; }

        public System.Collections.ObjectModel.ObservableCollection<Command> Commands { get; set; }
    }

    public class Command
    {
        public string DisplayName { get; set; }

    }
}
