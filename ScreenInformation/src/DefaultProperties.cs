using System.ComponentModel;

namespace ScreenInformation
{
    /// <summary>
    /// Property grid entry for a selected shape that has no property class of its own: it shows
    /// only the shape's name, read-only.
    /// </summary>
    public class DefaultProperties
    {
        private string _defaultPropName = "";

        [Category("Design")]
        [ReadOnly(true)]
        [MergableProperty(false)]
        public string Name
        {
            get { return _defaultPropName; }
            set { _defaultPropName = value; }
        }
    }
}
