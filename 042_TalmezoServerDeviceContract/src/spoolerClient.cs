namespace Talmezo.Server.DeviceContract {
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public partial class spoolerClient : System.ServiceModel.ClientBase<Talmezo.Server.DeviceContract.spooler>, Talmezo.Server.DeviceContract.spooler {
            
            public spoolerClient() {
            }
            
            public spoolerClient(string endpointConfigurationName) : 
                    base(endpointConfigurationName) {
            }
            
            public spoolerClient(string endpointConfigurationName, string remoteAddress) : 
                    base(endpointConfigurationName, remoteAddress) {
            }
            
            public spoolerClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                    base(endpointConfigurationName, remoteAddress) {
            }
            
            public spoolerClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                    base(binding, remoteAddress) {
            }

            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            Talmezo.Server.DeviceContract.get_job_information_countResponse1 Talmezo.Server.DeviceContract.spooler.get_job_information_count(Talmezo.Server.DeviceContract.get_job_information_countRequest1 request) {
                return base.Channel.get_job_information_count(request);
            }
            
            public Talmezo.Server.DeviceContract.get_job_information_countResponse get_job_information_count(Talmezo.Server.DeviceContract.get_job_information_countRequest get_job_information_countRequest) {
                Talmezo.Server.DeviceContract.get_job_information_countRequest1 inValue = new Talmezo.Server.DeviceContract.get_job_information_countRequest1();
                inValue.get_job_information_countRequest = get_job_information_countRequest;
                Talmezo.Server.DeviceContract.get_job_information_countResponse1 retVal = ((Talmezo.Server.DeviceContract.spooler)(this)).get_job_information_count(inValue);
                return retVal.get_job_information_countResponse;
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            Talmezo.Server.DeviceContract.lock_job_listResponse1 Talmezo.Server.DeviceContract.spooler.lock_job_list(Talmezo.Server.DeviceContract.lock_job_listRequest1 request) {
                return base.Channel.lock_job_list(request);
            }
            
            public Talmezo.Server.DeviceContract.lock_job_listResponse lock_job_list(Talmezo.Server.DeviceContract.lock_job_listRequest lock_job_listRequest) {
                Talmezo.Server.DeviceContract.lock_job_listRequest1 inValue = new Talmezo.Server.DeviceContract.lock_job_listRequest1();
                inValue.lock_job_listRequest = lock_job_listRequest;
                Talmezo.Server.DeviceContract.lock_job_listResponse1 retVal = ((Talmezo.Server.DeviceContract.spooler)(this)).lock_job_list(inValue);
                return retVal.lock_job_listResponse;
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            Talmezo.Server.DeviceContract.create_job_information_list_tokenResponse1 Talmezo.Server.DeviceContract.spooler.create_job_information_list_token(Talmezo.Server.DeviceContract.create_job_information_list_tokenRequest1 request) {
                return base.Channel.create_job_information_list_token(request);
            }
            
            public Talmezo.Server.DeviceContract.create_job_information_list_tokenResponse create_job_information_list_token(Talmezo.Server.DeviceContract.create_job_information_list_tokenRequest create_job_information_list_tokenRequest) {
                Talmezo.Server.DeviceContract.create_job_information_list_tokenRequest1 inValue = new Talmezo.Server.DeviceContract.create_job_information_list_tokenRequest1();
                inValue.create_job_information_list_tokenRequest = create_job_information_list_tokenRequest;
                Talmezo.Server.DeviceContract.create_job_information_list_tokenResponse1 retVal = ((Talmezo.Server.DeviceContract.spooler)(this)).create_job_information_list_token(inValue);
                return retVal.create_job_information_list_tokenResponse;
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            Talmezo.Server.DeviceContract.get_ready_job_information_listResponse1 Talmezo.Server.DeviceContract.spooler.get_ready_job_information_list(Talmezo.Server.DeviceContract.get_ready_job_information_listRequest1 request) {
                return base.Channel.get_ready_job_information_list(request);
            }
            
            public Talmezo.Server.DeviceContract.get_ready_job_information_listResponse get_ready_job_information_list(Talmezo.Server.DeviceContract.get_ready_job_information_listRequest get_ready_job_information_listRequest) {
                Talmezo.Server.DeviceContract.get_ready_job_information_listRequest1 inValue = new Talmezo.Server.DeviceContract.get_ready_job_information_listRequest1();
                inValue.get_ready_job_information_listRequest = get_ready_job_information_listRequest;
                Talmezo.Server.DeviceContract.get_ready_job_information_listResponse1 retVal = ((Talmezo.Server.DeviceContract.spooler)(this)).get_ready_job_information_list(inValue);
                return retVal.get_ready_job_information_listResponse;
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            Talmezo.Server.DeviceContract.destroy_job_information_list_tokenResponse1 Talmezo.Server.DeviceContract.spooler.destroy_job_information_list_token(Talmezo.Server.DeviceContract.destroy_job_information_list_tokenRequest1 request) {
                return base.Channel.destroy_job_information_list_token(request);
            }
            
            public Talmezo.Server.DeviceContract.destroy_job_information_list_tokenResponse destroy_job_information_list_token(Talmezo.Server.DeviceContract.destroy_job_information_list_tokenRequest destroy_job_information_list_tokenRequest) {
                Talmezo.Server.DeviceContract.destroy_job_information_list_tokenRequest1 inValue = new Talmezo.Server.DeviceContract.destroy_job_information_list_tokenRequest1();
                inValue.destroy_job_information_list_tokenRequest = destroy_job_information_list_tokenRequest;
                Talmezo.Server.DeviceContract.destroy_job_information_list_tokenResponse1 retVal = ((Talmezo.Server.DeviceContract.spooler)(this)).destroy_job_information_list_token(inValue);
                return retVal.destroy_job_information_list_tokenResponse;
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            Talmezo.Server.DeviceContract.unlock_job_listResponse1 Talmezo.Server.DeviceContract.spooler.unlock_job_list(Talmezo.Server.DeviceContract.unlock_job_listRequest1 request) {
                return base.Channel.unlock_job_list(request);
            }
            
            public Talmezo.Server.DeviceContract.unlock_job_listResponse unlock_job_list(Talmezo.Server.DeviceContract.unlock_job_listRequest unlock_job_listRequest) {
                Talmezo.Server.DeviceContract.unlock_job_listRequest1 inValue = new Talmezo.Server.DeviceContract.unlock_job_listRequest1();
                inValue.unlock_job_listRequest = unlock_job_listRequest;
                Talmezo.Server.DeviceContract.unlock_job_listResponse1 retVal = ((Talmezo.Server.DeviceContract.spooler)(this)).unlock_job_list(inValue);
                return retVal.unlock_job_listResponse;
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            Talmezo.Server.DeviceContract.delete_jobResponse1 Talmezo.Server.DeviceContract.spooler.delete_job(Talmezo.Server.DeviceContract.delete_jobRequest1 request) {
                return base.Channel.delete_job(request);
            }
            
            public Talmezo.Server.DeviceContract.delete_jobResponse delete_job(Talmezo.Server.DeviceContract.delete_jobRequest delete_jobRequest) {
                Talmezo.Server.DeviceContract.delete_jobRequest1 inValue = new Talmezo.Server.DeviceContract.delete_jobRequest1();
                inValue.delete_jobRequest = delete_jobRequest;
                Talmezo.Server.DeviceContract.delete_jobResponse1 retVal = ((Talmezo.Server.DeviceContract.spooler)(this)).delete_job(inValue);
                return retVal.delete_jobResponse;
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            Talmezo.Server.DeviceContract.prepare_get_job_dataResponse1 Talmezo.Server.DeviceContract.spooler.prepare_get_job_data(Talmezo.Server.DeviceContract.prepare_get_job_dataRequest1 request) {
                return base.Channel.prepare_get_job_data(request);
            }
            
            public Talmezo.Server.DeviceContract.prepare_get_job_dataResponse prepare_get_job_data(Talmezo.Server.DeviceContract.prepare_get_job_dataRequest prepare_get_job_dataRequest) {
                Talmezo.Server.DeviceContract.prepare_get_job_dataRequest1 inValue = new Talmezo.Server.DeviceContract.prepare_get_job_dataRequest1();
                inValue.prepare_get_job_dataRequest = prepare_get_job_dataRequest;
                Talmezo.Server.DeviceContract.prepare_get_job_dataResponse1 retVal = ((Talmezo.Server.DeviceContract.spooler)(this)).prepare_get_job_data(inValue);
                return retVal.prepare_get_job_dataResponse;
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            Talmezo.Server.DeviceContract.get_job_data_chunkResponse1 Talmezo.Server.DeviceContract.spooler.get_job_data_chunk(Talmezo.Server.DeviceContract.get_job_data_chunkRequest1 request) {
                return base.Channel.get_job_data_chunk(request);
            }
            
            public Talmezo.Server.DeviceContract.get_job_data_chunkResponse get_job_data_chunk(Talmezo.Server.DeviceContract.get_job_data_chunkRequest get_job_data_chunkRequest) {
                Talmezo.Server.DeviceContract.get_job_data_chunkRequest1 inValue = new Talmezo.Server.DeviceContract.get_job_data_chunkRequest1();
                inValue.get_job_data_chunkRequest = get_job_data_chunkRequest;
                Talmezo.Server.DeviceContract.get_job_data_chunkResponse1 retVal = ((Talmezo.Server.DeviceContract.spooler)(this)).get_job_data_chunk(inValue);
                return retVal.get_job_data_chunkResponse;
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            Talmezo.Server.DeviceContract.cancel_get_job_dataResponse1 Talmezo.Server.DeviceContract.spooler.cancel_get_job_data(Talmezo.Server.DeviceContract.cancel_get_job_dataRequest1 request) {
                return base.Channel.cancel_get_job_data(request);
            }
            
            public Talmezo.Server.DeviceContract.cancel_get_job_dataResponse cancel_get_job_data(Talmezo.Server.DeviceContract.cancel_get_job_dataRequest cancel_get_job_dataRequest) {
                Talmezo.Server.DeviceContract.cancel_get_job_dataRequest1 inValue = new Talmezo.Server.DeviceContract.cancel_get_job_dataRequest1();
                inValue.cancel_get_job_dataRequest = cancel_get_job_dataRequest;
                Talmezo.Server.DeviceContract.cancel_get_job_dataResponse1 retVal = ((Talmezo.Server.DeviceContract.spooler)(this)).cancel_get_job_data(inValue);
                return retVal.cancel_get_job_dataResponse;
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            Talmezo.Server.DeviceContract.keep_job_list_lockedResponse1 Talmezo.Server.DeviceContract.spooler.keep_job_list_locked(Talmezo.Server.DeviceContract.keep_job_list_lockedRequest1 request) {
                return base.Channel.keep_job_list_locked(request);
            }
            
            public Talmezo.Server.DeviceContract.keep_job_list_lockedResponse keep_job_list_locked(Talmezo.Server.DeviceContract.keep_job_list_lockedRequest keep_job_list_lockedRequest) {
                Talmezo.Server.DeviceContract.keep_job_list_lockedRequest1 inValue = new Talmezo.Server.DeviceContract.keep_job_list_lockedRequest1();
                inValue.keep_job_list_lockedRequest = keep_job_list_lockedRequest;
                Talmezo.Server.DeviceContract.keep_job_list_lockedResponse1 retVal = ((Talmezo.Server.DeviceContract.spooler)(this)).keep_job_list_locked(inValue);
                return retVal.keep_job_list_lockedResponse;
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            Talmezo.Server.DeviceContract.search_index_by_job_nameResponse1 Talmezo.Server.DeviceContract.spooler.search_index_by_job_name(Talmezo.Server.DeviceContract.search_index_by_job_nameRequest1 request) {
                return base.Channel.search_index_by_job_name(request);
            }
            
            public Talmezo.Server.DeviceContract.search_index_by_job_nameResponse search_index_by_job_name(Talmezo.Server.DeviceContract.search_index_by_job_nameRequest search_index_by_job_nameRequest) {
                Talmezo.Server.DeviceContract.search_index_by_job_nameRequest1 inValue = new Talmezo.Server.DeviceContract.search_index_by_job_nameRequest1();
                inValue.search_index_by_job_nameRequest = search_index_by_job_nameRequest;
                Talmezo.Server.DeviceContract.search_index_by_job_nameResponse1 retVal = ((Talmezo.Server.DeviceContract.spooler)(this)).search_index_by_job_name(inValue);
                return retVal.search_index_by_job_nameResponse;
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            Talmezo.Server.DeviceContract.get_job_data_chunk_by_offsetResponse1 Talmezo.Server.DeviceContract.spooler.get_job_data_chunk_by_offset(Talmezo.Server.DeviceContract.get_job_data_chunk_by_offsetRequest1 request) {
                return base.Channel.get_job_data_chunk_by_offset(request);
            }
            
            public Talmezo.Server.DeviceContract.get_job_data_chunk_by_offsetResponse get_job_data_chunk_by_offset(Talmezo.Server.DeviceContract.get_job_data_chunk_by_offsetRequest get_job_data_chunk_by_offsetRequest) {
                Talmezo.Server.DeviceContract.get_job_data_chunk_by_offsetRequest1 inValue = new Talmezo.Server.DeviceContract.get_job_data_chunk_by_offsetRequest1();
                inValue.get_job_data_chunk_by_offsetRequest = get_job_data_chunk_by_offsetRequest;
                Talmezo.Server.DeviceContract.get_job_data_chunk_by_offsetResponse1 retVal = ((Talmezo.Server.DeviceContract.spooler)(this)).get_job_data_chunk_by_offset(inValue);
                return retVal.get_job_data_chunk_by_offsetResponse;
            }
        }
}
