/*
 * Loads Window1.xaml as plain XML, finds the RadPanelBar and its nested templates, and resolves
 * each "{Binding X}" attribute by reflection against a MyDataObject. The test passes only if
 * exactly one section and one command come back with the expected texts.
 */
using System.Linq;
using System.Xml.Linq;
using WpfApplication1;
using Xunit;

public class Window1Tests
{
    static XElement First(XElement parent, string name)
    {
        // Matches by local name so XAML namespace prefixes are ignored.
        return parent.Descendants().First(e => e.Name.LocalName == name);
    }

    static object Follow(object source, XElement element, string attribute)
    {
        // "{Binding Items}" becomes "Items", so only a single plain property name resolves.
        string path = element.Attribute(attribute).Value.Replace("{Binding ", "").TrimEnd('}');
        return source.GetType().GetProperty(path).GetValue(source);
    }

    [Fact]
    public void PanelBarShowsSectionsWithTheirCommands()
    {
        XElement bar = First(XDocument.Load("Window1.xaml").Root, "RadPanelBar");
        XElement sectionTemplate = First(bar, "HierarchicalDataTemplate");
        XElement commandTemplate = First(sectionTemplate, "DataTemplate");

        // Single fails unless the list holds exactly one item.
        object section = ((System.Collections.IEnumerable)Follow(new MyDataObject(), bar, "ItemsSource")).Cast<object>().Single();
        object command = ((System.Collections.IEnumerable)Follow(section, sectionTemplate, "ItemsSource")).Cast<object>().Single();

        Assert.Equal("Section 1", Follow(section, sectionTemplate.Element(sectionTemplate.Name.Namespace + "TextBlock"), "Text"));
        Assert.Equal("Command 1", Follow(command, First(commandTemplate, "TextBlock"), "Text"));
    }
}
