/*
 * Event-argument types that carry discovery results: one reports progress with a single
 * EndpointDiscoveryMetadata entry, and the other reports completion with the full list of entries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net.Sockets;
using System.ServiceModel.Discovery;

namespace Privovio.Common.UdpHelper
{
    // zur Rückgabe der Daten des EventArgs der ProgressChanged Funktion
    public class FindProgressChangedEventArgs2 : ProgressChangedEventArgs
    {
        // Summarizes the response to a FindRequest
        internal EndpointDiscoveryMetadata m_EndpointDiscoveryMetadata;

        /// <summary>
        /// The metadata starts as a new empty instance; the field is internal, so code in this
        /// assembly fills it in after construction.
        /// </summary>
        internal FindProgressChangedEventArgs2(int progressPercentage, Object userState)
            : base(progressPercentage, userState)
        {
            m_EndpointDiscoveryMetadata = new EndpointDiscoveryMetadata();
        }

        public EndpointDiscoveryMetadata EndpointDiscoveryMetadata
        { 
            get { return m_EndpointDiscoveryMetadata; }
        }
    }

    //return of WSDA Request Operations (for example FindCommunicationObject)
    public class FindCompletedEventArgs2 : AsyncCompletedEventArgs
    {
        // results of the FindRequest
        private List<EndpointDiscoveryMetadata> m_EndpointDiscoveryMetadataList;

        internal FindCompletedEventArgs2(Object userState, List<EndpointDiscoveryMetadata> endpointDiscoveryMetadataList)
            : base(null, false, userState)
        {
            m_EndpointDiscoveryMetadataList = endpointDiscoveryMetadataList;
        }

        /// <summary>
        /// Returns the list reference that was passed to the constructor, so changes made through
        /// it are visible to every holder.
        /// </summary>
        public List<EndpointDiscoveryMetadata> Result
        { 
            get { return m_EndpointDiscoveryMetadataList; }
        }
    }

}
