// Stand-ins for the Silverlight plug-in, the Telerik tree and the MyService web service, with only what the app calls.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Xml.Linq;

namespace System.Windows
{
    public class DependencyObject { }
    public class DataTemplate { }
    public class Application
    {
        public static Application Current;
        public Controls.UserControl RootVisual;
        public Application() { Current = this; }
        static void Main() { new _277068_TreeView_Chart.App(); }
    }
}

namespace System.Windows.Controls
{
    public class UserControl { public Hashtable Resources = new Hashtable(); }
}

namespace Telerik.Windows.Controls
{
    public class DataTemplateSelector
    {
        public virtual DataTemplate SelectTemplate(object item, DependencyObject container) => null;
    }

    public class RadTreeView : DependencyObject
    {
        public DataTemplateSelector ItemTemplateSelector;
        public IEnumerable ItemsSource
        {
            // Unlike Telerik's RadTreeView, which shows its items and can be read back, this
            // setter only prints the type name of items whose chosen template is a root-visual
            // resource.
            set
            {
                foreach (object item in value)
                    if (Application.Current.RootVisual.Resources.ContainsValue(ItemTemplateSelector.SelectTemplate(item, this)))
                        Console.WriteLine(item.GetType().Name);
            }
        }
    }
}

namespace _277068_TreeView_Chart.MyServiceReference
{
    public class MyServiceClient : MyService
    {
        public IAsyncResult BeginGetData(AsyncCallback callback, object asyncState)
        {
            var result = Task.FromResult(new ObservableCollection<Company>(XElement.Load(AppContext.BaseDirectory + "MyService.xml").Elements().Select(e => new Company())));
            callback(result);
            return result;
        }
        public ObservableCollection<Company> EndGetData(IAsyncResult result) => ((Task<ObservableCollection<Company>>)result).Result;
    }
}
