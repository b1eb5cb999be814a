/*
 * Shows a TestClass in a PropertyGrid that fills a window, where the nested object expands into
 * its own Name and Age rows.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace Sample
{
    #region TestClass
    public class TestClass
    {
        public TestClass()
        {
            this.Name = "Name";
            this.Age = 20;
            this.NestedObj = new NestedClass();
        }

        public string Name { get; set; }
        public int Age { get; set; }

        /// <summary>
        /// Without this converter the grid shows NestedObj as one row holding only its ToString
        /// text.
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public NestedClass NestedObj { get; set; }
    }
    #endregion

    #region NestedClass
    public class NestedClass
    {
        public NestedClass()
        {
            this.Name = "Name";
            this.Age = 20;
        }

        public string Name { get; set; }
        public int Age { get; set; }

        /// <summary>
        /// This text appears as the collapsed NestedObj row's value.
        /// </summary>
        public override string ToString()
        {
            return "Nested Class";
        }
    }
    #endregion

    #region Program
    class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment.
        /// </summary>
        [System.STAThread]
        static void Main()
        {
            // Run blocks until the form closes.
            Application.Run(new Form { Controls = { new PropertyGrid { Dock = DockStyle.Fill, SelectedObject = new TestClass() } } });
        }
    }
    #endregion
}
