using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;
namespace Privovio.Bravalia.AccountManagement.AccountManagementContract
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class account_managementClient : System.ServiceModel.ClientBase<account_management>, account_management {
        
        public account_managementClient()
        {
        }
        
        public account_managementClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public account_managementClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public account_managementClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public account_managementClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Privovio.Bravalia.AccountManagement.AccountManagementContract.get_service_informationResponse1 Privovio.Bravalia.AccountManagement.AccountManagementContract.account_management.get_service_information(Privovio.Bravalia.AccountManagement.AccountManagementContract.get_service_informationRequest1 request)
        {
            return base.Channel.get_service_information(request);
        }
        
        public get_service_informationResponse get_service_information(get_service_informationRequest get_service_informationRequest)
        {
            Privovio.Bravalia.AccountManagement.AccountManagementContract.get_service_informationRequest1 inValue = new Privovio.Bravalia.AccountManagement.AccountManagementContract.get_service_informationRequest1();
            inValue.get_service_informationRequest = get_service_informationRequest;
            Privovio.Bravalia.AccountManagement.AccountManagementContract.get_service_informationResponse1 retVal = ((Privovio.Bravalia.AccountManagement.AccountManagementContract.account_management)(this)).get_service_information(inValue);
            return retVal.get_service_informationResponse;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Privovio.Bravalia.AccountManagement.AccountManagementContract.set_account_configurationResponse1 Privovio.Bravalia.AccountManagement.AccountManagementContract.account_management.set_account_configuration(Privovio.Bravalia.AccountManagement.AccountManagementContract.set_account_configurationRequest1 request)
        {
            return base.Channel.set_account_configuration(request);
        }
        
        public set_account_configurationResponse set_account_configuration(set_account_configurationRequest set_account_configurationRequest)
        {
            Privovio.Bravalia.AccountManagement.AccountManagementContract.set_account_configurationRequest1 inValue = new Privovio.Bravalia.AccountManagement.AccountManagementContract.set_account_configurationRequest1();
            inValue.set_account_configurationRequest = set_account_configurationRequest;
            Privovio.Bravalia.AccountManagement.AccountManagementContract.set_account_configurationResponse1 retVal = ((Privovio.Bravalia.AccountManagement.AccountManagementContract.account_management)(this)).set_account_configuration(inValue);
            return retVal.set_account_configurationResponse;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Privovio.Bravalia.AccountManagement.AccountManagementContract.get_account_configurationResponse1 Privovio.Bravalia.AccountManagement.AccountManagementContract.account_management.get_account_configuration(Privovio.Bravalia.AccountManagement.AccountManagementContract.get_account_configurationRequest1 request)
        {
            return base.Channel.get_account_configuration(request);
        }
        
        public get_account_configurationResponse get_account_configuration(get_account_configurationRequest get_account_configurationRequest)
        {
            Privovio.Bravalia.AccountManagement.AccountManagementContract.get_account_configurationRequest1 inValue = new Privovio.Bravalia.AccountManagement.AccountManagementContract.get_account_configurationRequest1();
            inValue.get_account_configurationRequest = get_account_configurationRequest;
            Privovio.Bravalia.AccountManagement.AccountManagementContract.get_account_configurationResponse1 retVal = ((Privovio.Bravalia.AccountManagement.AccountManagementContract.account_management)(this)).get_account_configuration(inValue);
            return retVal.get_account_configurationResponse;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Privovio.Bravalia.AccountManagement.AccountManagementContract.add_account_informationResponse1 Privovio.Bravalia.AccountManagement.AccountManagementContract.account_management.add_account_information(Privovio.Bravalia.AccountManagement.AccountManagementContract.add_account_informationRequest request)
        {
            return base.Channel.add_account_information(request);
        }
        
        public add_account_informationResponse add_account_information(ACCOUNT_INFORMATION_ENTRY[] add_account_informationRequest1)
        {
            Privovio.Bravalia.AccountManagement.AccountManagementContract.add_account_informationRequest inValue = new Privovio.Bravalia.AccountManagement.AccountManagementContract.add_account_informationRequest();
            inValue.add_account_informationRequest1 = add_account_informationRequest1;
            Privovio.Bravalia.AccountManagement.AccountManagementContract.add_account_informationResponse1 retVal = ((Privovio.Bravalia.AccountManagement.AccountManagementContract.account_management)(this)).add_account_information(inValue);
            return retVal.add_account_informationResponse;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Privovio.Bravalia.AccountManagement.AccountManagementContract.update_account_informationResponse1 Privovio.Bravalia.AccountManagement.AccountManagementContract.account_management.update_account_information(Privovio.Bravalia.AccountManagement.AccountManagementContract.update_account_informationRequest request)
        {
            return base.Channel.update_account_information(request);
        }
        
        public update_account_informationResponse update_account_information(ACCOUNT_INFORMATION_ENTRY[] update_account_informationRequest1)
        {
            Privovio.Bravalia.AccountManagement.AccountManagementContract.update_account_informationRequest inValue = new Privovio.Bravalia.AccountManagement.AccountManagementContract.update_account_informationRequest();
            inValue.update_account_informationRequest1 = update_account_informationRequest1;
            Privovio.Bravalia.AccountManagement.AccountManagementContract.update_account_informationResponse1 retVal = ((Privovio.Bravalia.AccountManagement.AccountManagementContract.account_management)(this)).update_account_information(inValue);
            return retVal.update_account_informationResponse;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Privovio.Bravalia.AccountManagement.AccountManagementContract.delete_account_informationResponse1 Privovio.Bravalia.AccountManagement.AccountManagementContract.account_management.delete_account_information(Privovio.Bravalia.AccountManagement.AccountManagementContract.delete_account_informationRequest request)
        {
            return base.Channel.delete_account_information(request);
        }
        
        public delete_account_informationResponse delete_account_information(string[] delete_account_informationRequest1)
        {
            Privovio.Bravalia.AccountManagement.AccountManagementContract.delete_account_informationRequest inValue = new Privovio.Bravalia.AccountManagement.AccountManagementContract.delete_account_informationRequest();
            inValue.delete_account_informationRequest1 = delete_account_informationRequest1;
            Privovio.Bravalia.AccountManagement.AccountManagementContract.delete_account_informationResponse1 retVal = ((Privovio.Bravalia.AccountManagement.AccountManagementContract.account_management)(this)).delete_account_information(inValue);
            return retVal.delete_account_informationResponse;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Privovio.Bravalia.AccountManagement.AccountManagementContract.search_account_information_by_codeResponse1 Privovio.Bravalia.AccountManagement.AccountManagementContract.account_management.search_account_information_by_code(Privovio.Bravalia.AccountManagement.AccountManagementContract.search_account_information_by_codeRequest1 request)
        {
            return base.Channel.search_account_information_by_code(request);
        }
        
        public search_account_information_by_codeResponse search_account_information_by_code(search_account_information_by_codeRequest search_account_information_by_codeRequest)
        {
            Privovio.Bravalia.AccountManagement.AccountManagementContract.search_account_information_by_codeRequest1 inValue = new Privovio.Bravalia.AccountManagement.AccountManagementContract.search_account_information_by_codeRequest1();
            inValue.search_account_information_by_codeRequest = search_account_information_by_codeRequest;
            Privovio.Bravalia.AccountManagement.AccountManagementContract.search_account_information_by_codeResponse1 retVal = ((Privovio.Bravalia.AccountManagement.AccountManagementContract.account_management)(this)).search_account_information_by_code(inValue);
            return retVal.search_account_information_by_codeResponse;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Privovio.Bravalia.AccountManagement.AccountManagementContract.search_account_information_by_nameResponse1 Privovio.Bravalia.AccountManagement.AccountManagementContract.account_management.search_account_information_by_name(Privovio.Bravalia.AccountManagement.AccountManagementContract.search_account_information_by_nameRequest1 request)
        {
            return base.Channel.search_account_information_by_name(request);
        }
        
        public search_account_information_by_nameResponse search_account_information_by_name(search_account_information_by_nameRequest search_account_information_by_nameRequest)
        {
            Privovio.Bravalia.AccountManagement.AccountManagementContract.search_account_information_by_nameRequest1 inValue = new Privovio.Bravalia.AccountManagement.AccountManagementContract.search_account_information_by_nameRequest1();
            inValue.search_account_information_by_nameRequest = search_account_information_by_nameRequest;
            Privovio.Bravalia.AccountManagement.AccountManagementContract.search_account_information_by_nameResponse1 retVal = ((Privovio.Bravalia.AccountManagement.AccountManagementContract.account_management)(this)).search_account_information_by_name(inValue);
            return retVal.search_account_information_by_nameResponse;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Privovio.Bravalia.AccountManagement.AccountManagementContract.get_account_information_countResponse1 Privovio.Bravalia.AccountManagement.AccountManagementContract.account_management.get_account_information_count(Privovio.Bravalia.AccountManagement.AccountManagementContract.get_account_information_countRequest1 request)
        {
            return base.Channel.get_account_information_count(request);
        }
        
        public get_account_information_countResponse get_account_information_count(get_account_information_countRequest get_account_information_countRequest)
        {
            Privovio.Bravalia.AccountManagement.AccountManagementContract.get_account_information_countRequest1 inValue = new Privovio.Bravalia.AccountManagement.AccountManagementContract.get_account_information_countRequest1();
            inValue.get_account_information_countRequest = get_account_information_countRequest;
            Privovio.Bravalia.AccountManagement.AccountManagementContract.get_account_information_countResponse1 retVal = ((Privovio.Bravalia.AccountManagement.AccountManagementContract.account_management)(this)).get_account_information_count(inValue);
            return retVal.get_account_information_countResponse;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Privovio.Bravalia.AccountManagement.AccountManagementContract.create_account_information_enumerationResponse1 Privovio.Bravalia.AccountManagement.AccountManagementContract.account_management.create_account_information_enumeration(Privovio.Bravalia.AccountManagement.AccountManagementContract.create_account_information_enumerationRequest1 request)
        {
            return base.Channel.create_account_information_enumeration(request);
        }
        
        public create_account_information_enumerationResponse create_account_information_enumeration(create_account_information_enumerationRequest create_account_information_enumerationRequest)
        {
            Privovio.Bravalia.AccountManagement.AccountManagementContract.create_account_information_enumerationRequest1 inValue = new Privovio.Bravalia.AccountManagement.AccountManagementContract.create_account_information_enumerationRequest1();
            inValue.create_account_information_enumerationRequest = create_account_information_enumerationRequest;
            Privovio.Bravalia.AccountManagement.AccountManagementContract.create_account_information_enumerationResponse1 retVal = ((Privovio.Bravalia.AccountManagement.AccountManagementContract.account_management)(this)).create_account_information_enumeration(inValue);
            return retVal.create_account_information_enumerationResponse;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Privovio.Bravalia.AccountManagement.AccountManagementContract.get_account_information_listResponse1 Privovio.Bravalia.AccountManagement.AccountManagementContract.account_management.get_account_information_list(Privovio.Bravalia.AccountManagement.AccountManagementContract.get_account_information_listRequest1 request)
        {
            return base.Channel.get_account_information_list(request);
        }
        
        public get_account_information_listResponse get_account_information_list(get_account_information_listRequest get_account_information_listRequest)
        {
            Privovio.Bravalia.AccountManagement.AccountManagementContract.get_account_information_listRequest1 inValue = new Privovio.Bravalia.AccountManagement.AccountManagementContract.get_account_information_listRequest1();
            inValue.get_account_information_listRequest = get_account_information_listRequest;
            Privovio.Bravalia.AccountManagement.AccountManagementContract.get_account_information_listResponse1 retVal = ((Privovio.Bravalia.AccountManagement.AccountManagementContract.account_management)(this)).get_account_information_list(inValue);
            return retVal.get_account_information_listResponse;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Privovio.Bravalia.AccountManagement.AccountManagementContract.destroy_account_information_enumerationResponse1 Privovio.Bravalia.AccountManagement.AccountManagementContract.account_management.destroy_account_information_enumeration(Privovio.Bravalia.AccountManagement.AccountManagementContract.destroy_account_information_enumerationRequest1 request)
        {
            return base.Channel.destroy_account_information_enumeration(request);
        }
        
        public destroy_account_information_enumerationResponse destroy_account_information_enumeration(destroy_account_information_enumerationRequest destroy_account_information_enumerationRequest)
        {
            Privovio.Bravalia.AccountManagement.AccountManagementContract.destroy_account_information_enumerationRequest1 inValue = new Privovio.Bravalia.AccountManagement.AccountManagementContract.destroy_account_information_enumerationRequest1();
            inValue.destroy_account_information_enumerationRequest = destroy_account_information_enumerationRequest;
            Privovio.Bravalia.AccountManagement.AccountManagementContract.destroy_account_information_enumerationResponse1 retVal = ((Privovio.Bravalia.AccountManagement.AccountManagementContract.account_management)(this)).destroy_account_information_enumeration(inValue);
            return retVal.destroy_account_information_enumerationResponse;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Privovio.Bravalia.AccountManagement.AccountManagementContract.get_counterResponse1 Privovio.Bravalia.AccountManagement.AccountManagementContract.account_management.get_counter(Privovio.Bravalia.AccountManagement.AccountManagementContract.get_counterRequest1 request)
        {
            return base.Channel.get_counter(request);
        }
        
        public get_counterResponse get_counter(get_counterRequest get_counterRequest)
        {
            Privovio.Bravalia.AccountManagement.AccountManagementContract.get_counterRequest1 inValue = new Privovio.Bravalia.AccountManagement.AccountManagementContract.get_counterRequest1();
            inValue.get_counterRequest = get_counterRequest;
            Privovio.Bravalia.AccountManagement.AccountManagementContract.get_counterResponse1 retVal = ((Privovio.Bravalia.AccountManagement.AccountManagementContract.account_management)(this)).get_counter(inValue);
            return retVal.get_counterResponse;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Privovio.Bravalia.AccountManagement.AccountManagementContract.clear_counterResponse1 Privovio.Bravalia.AccountManagement.AccountManagementContract.account_management.clear_counter(Privovio.Bravalia.AccountManagement.AccountManagementContract.clear_counterRequest1 request)
        {
            return base.Channel.clear_counter(request);
        }
        
        public clear_counterResponse clear_counter(clear_counterRequest clear_counterRequest)
        {
            Privovio.Bravalia.AccountManagement.AccountManagementContract.clear_counterRequest1 inValue = new Privovio.Bravalia.AccountManagement.AccountManagementContract.clear_counterRequest1();
            inValue.clear_counterRequest = clear_counterRequest;
            Privovio.Bravalia.AccountManagement.AccountManagementContract.clear_counterResponse1 retVal = ((Privovio.Bravalia.AccountManagement.AccountManagementContract.account_management)(this)).clear_counter(inValue);
            return retVal.clear_counterResponse;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Privovio.Bravalia.AccountManagement.AccountManagementContract.clear_all_counterResponse1 Privovio.Bravalia.AccountManagement.AccountManagementContract.account_management.clear_all_counter(Privovio.Bravalia.AccountManagement.AccountManagementContract.clear_all_counterRequest1 request)
        {
            return base.Channel.clear_all_counter(request);
        }
        
        public clear_all_counterResponse clear_all_counter(clear_all_counterRequest clear_all_counterRequest)
        {
            Privovio.Bravalia.AccountManagement.AccountManagementContract.clear_all_counterRequest1 inValue = new Privovio.Bravalia.AccountManagement.AccountManagementContract.clear_all_counterRequest1();
            inValue.clear_all_counterRequest = clear_all_counterRequest;
            Privovio.Bravalia.AccountManagement.AccountManagementContract.clear_all_counterResponse1 retVal = ((Privovio.Bravalia.AccountManagement.AccountManagementContract.account_management)(this)).clear_all_counter(inValue);
            return retVal.clear_all_counterResponse;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Privovio.Bravalia.AccountManagement.AccountManagementContract.delete_all_account_informationResponse1 Privovio.Bravalia.AccountManagement.AccountManagementContract.account_management.delete_all_account_information(Privovio.Bravalia.AccountManagement.AccountManagementContract.delete_all_account_informationRequest1 request)
        {
            return base.Channel.delete_all_account_information(request);
        }
        
        public delete_all_account_informationResponse delete_all_account_information(delete_all_account_informationRequest delete_all_account_informationRequest)
        {
            Privovio.Bravalia.AccountManagement.AccountManagementContract.delete_all_account_informationRequest1 inValue = new Privovio.Bravalia.AccountManagement.AccountManagementContract.delete_all_account_informationRequest1();
            inValue.delete_all_account_informationRequest = delete_all_account_informationRequest;
            Privovio.Bravalia.AccountManagement.AccountManagementContract.delete_all_account_informationResponse1 retVal = ((Privovio.Bravalia.AccountManagement.AccountManagementContract.account_management)(this)).delete_all_account_information(inValue);
            return retVal.delete_all_account_informationResponse;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Privovio.Bravalia.AccountManagement.AccountManagementContract.import_accountResponse1 Privovio.Bravalia.AccountManagement.AccountManagementContract.account_management.import_account(Privovio.Bravalia.AccountManagement.AccountManagementContract.import_accountRequest1 request)
        {
            return base.Channel.import_account(request);
        }
        
        public import_accountResponse import_account(import_accountRequest import_accountRequest)
        {
            Privovio.Bravalia.AccountManagement.AccountManagementContract.import_accountRequest1 inValue = new Privovio.Bravalia.AccountManagement.AccountManagementContract.import_accountRequest1();
            inValue.import_accountRequest = import_accountRequest;
            Privovio.Bravalia.AccountManagement.AccountManagementContract.import_accountResponse1 retVal = ((Privovio.Bravalia.AccountManagement.AccountManagementContract.account_management)(this)).import_account(inValue);
            return retVal.import_accountResponse;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Privovio.Bravalia.AccountManagement.AccountManagementContract.export_accountResponse1 Privovio.Bravalia.AccountManagement.AccountManagementContract.account_management.export_account(Privovio.Bravalia.AccountManagement.AccountManagementContract.export_accountRequest1 request)
        {
            return base.Channel.export_account(request);
        }
        
        public export_accountResponse export_account(export_accountRequest export_accountRequest)
        {
            Privovio.Bravalia.AccountManagement.AccountManagementContract.export_accountRequest1 inValue = new Privovio.Bravalia.AccountManagement.AccountManagementContract.export_accountRequest1();
            inValue.export_accountRequest = export_accountRequest;
            Privovio.Bravalia.AccountManagement.AccountManagementContract.export_accountResponse1 retVal = ((Privovio.Bravalia.AccountManagement.AccountManagementContract.account_management)(this)).export_account(inValue);
            return retVal.export_accountResponse;
        }
    }
}
