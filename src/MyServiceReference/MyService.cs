namespace _277068_TreeView_Chart.MyServiceReference {
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="MyServiceReference.MyService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface MyService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MyService/GetData", ReplyAction="urn:MyService/GetDataResponse")]
        System.IAsyncResult BeginGetData(System.AsyncCallback callback, object asyncState);
        System.Collections.ObjectModel.ObservableCollection<_277068_TreeView_Chart.MyServiceReference.Company> EndGetData(System.IAsyncResult result);
    }

    public class Company { }
    public class Department { }
    public class Branch { }
    public class Employee { }
}
