/*
 * Chooses the display template for each data item by its service type (company, department, branch
 * or employee), looking each template up by key in the resources of the application's root user
 * control.
 */
using System.Windows;
using System.Windows.Controls;

namespace _277068_TreeView_Chart
{
  public  class MyTemplateSelector : Telerik.Windows.Controls.DataTemplateSelector
    {
      public override DataTemplate SelectTemplate(object item, DependencyObject container)
      {
          // All four lookups run on every call, before any type test; a resource that is not a
          // DataTemplate yields null, and the cast throws if the root visual is not a UserControl.
          DataTemplate dtCompany = ((UserControl)Application.Current.RootVisual).Resources["companyTemplate"] as DataTemplate;
          DataTemplate dtDepartment = ((UserControl)Application.Current.RootVisual).Resources["departmentTemplate"] as DataTemplate;
          DataTemplate dtBranch = ((UserControl)Application.Current.RootVisual).Resources["branchTemplate"] as DataTemplate;
          DataTemplate dtEmployee = ((UserControl)Application.Current.RootVisual).Resources["employeeTemplate"] as DataTemplate;

          // An item matching none of these types, or whose template is null, falls through to a
          // new empty DataTemplate.
          if (item is MyServiceReference.Company && dtCompany != null)
          {
              return dtCompany;
          }
          else if (item is MyServiceReference.Department && dtDepartment != null)
          {
              return dtDepartment;
          }
          else if (item is MyServiceReference.Branch && dtBranch != null)
          {
              return dtBranch;
          }
          else if (item is MyServiceReference.Employee && dtEmployee != null)
          {
              return dtEmployee;

          }
          else return new DataTemplate();
         
      }
    }
}
