/*
 * Tests editing a TestClass through a PropertyGrid: each test finds a row by label in the grid
 * item tree, writes through its descriptor and checks the object, including an expandable nested
 * property.
 */
using System.Linq;
using System.Windows.Forms;
using Sample;
using Xunit;

public class GridTests
{
    /// <summary>
    /// Depth-first search; returns the first item with this label, or null.
    /// </summary>
    static GridItem Find(GridItem item, string label) =>
        item.Label == label ? item : item.GridItems.Cast<GridItem>().Select(c => Find(c, label)).FirstOrDefault(c => c != null);

    static GridItem Row(string label, out TestClass obj)
    {
        var item = new PropertyGrid { SelectedObject = obj = new TestClass() }.SelectedGridItem;
        while (item.Parent != null) item = item.Parent;
        return Find(item, label);
    }

    [Fact]
    public void EditsTopRow()
    {
        Row("Age", out var obj).PropertyDescriptor.SetValue(obj, 30);
        Assert.Equal(30, obj.Age);
    }

    [Fact]
    public void ExpandsNestedObj()
    {
        var row = Row("NestedObj", out var obj);
        Assert.True(row.Expandable);
        Assert.Equal("Nested Class", row.PropertyDescriptor.Converter.ConvertToString(row.Value));
        // The nested row's value is obj.NestedObj itself, so the write shows there.
        Find(row, "Name").PropertyDescriptor.SetValue(row.Value, "Inner");
        Assert.Equal("Inner", obj.NestedObj.Name);
    }
}
