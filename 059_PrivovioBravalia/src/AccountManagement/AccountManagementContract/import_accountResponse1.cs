using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;
namespace Privovio.Bravalia.AccountManagement.AccountManagementContract
{
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public class import_accountResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/setting/account_management", Order = 0)]
        public import_accountResponse import_accountResponse;
        
        public import_accountResponse1() {
        }

        public import_accountResponse1(import_accountResponse import_accountResponse) 
        {
            this.import_accountResponse = import_accountResponse;
        }
    }
}
