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
    public class import_accountRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/setting/account_management", Order = 0)]
        public import_accountRequest import_accountRequest;
        
        public import_accountRequest1() {
        }

        public import_accountRequest1(import_accountRequest import_accountRequest) 
        {
            this.import_accountRequest = import_accountRequest;
        }
    }
}
