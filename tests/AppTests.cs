/*
 * Checks that starting the app prints one Company line per Company element of MyService.xml, and
 * that MyTemplateSelector returns the page template matching each item type, still returning some
 * template when a key is missing or the item type is unknown.
 */
#:package xunit.v3.mtp-off@4.0.3
#:project ../src/277068_TreeView_Chart.csproj
using System;
using System.Linq;
using System.Xml.Linq;
using Xunit;
using _277068_TreeView_Chart;
using _277068_TreeView_Chart.MyServiceReference;

public class AppTests
{
    [Fact]
    public void ShowsEachCompanyAndPicksTemplateByType()
    {
        var output = new System.IO.StringWriter();
        Console.SetOut(output);
        // Building the app runs the whole load at once, because the stubbed call finishes inside
        // BeginGetData.
        var resources = new App().RootVisual.Resources;
        int companies = XElement.Load(AppContext.BaseDirectory + "MyService.xml").Elements("Company").Count();
        Assert.Equal(string.Concat(Enumerable.Repeat("Company" + Environment.NewLine, companies)), output.ToString());
        var selector = new MyTemplateSelector();
        Assert.Same(resources["departmentTemplate"], selector.SelectTemplate(new Department(), null));
        Assert.Same(resources["branchTemplate"], selector.SelectTemplate(new Branch(), null));
        Assert.Same(resources["employeeTemplate"], selector.SelectTemplate(new Employee(), null));
        resources.Remove("employeeTemplate");
        Assert.NotNull(selector.SelectTemplate(new Employee(), null));
        Assert.NotNull(selector.SelectTemplate("", null));
    }
}
