/*
 * Sets up a page with four empty templates under fixed keys as the root visual, then fetches data
 * from the service into a tree that uses MyTemplateSelector.
 */
using System.Windows;
using System.Windows.Controls;

namespace _277068_TreeView_Chart
{
    public class App : Application
    {
        public App()
        {
            var page = new UserControl();
            foreach (string key in new[] { "companyTemplate", "departmentTemplate", "branchTemplate", "employeeTemplate" })
                page.Resources[key] = new DataTemplate();
            RootVisual = page;
            var tree = new Telerik.Windows.Controls.RadTreeView { ItemTemplateSelector = new MyTemplateSelector() };
            var client = new MyServiceReference.MyServiceClient();
            // The callback ends the call and fills the tree once the data arrives.
            client.BeginGetData(result => tree.ItemsSource = client.EndGetData(result), null);
        }
    }
}
