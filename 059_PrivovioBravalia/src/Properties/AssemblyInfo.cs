// The Thrift WeldetoHandler (assembly WeldetoThriftService) calls the internal SetSystemSetting / SetNetworkSetting / SetAuthenticationAuthorizationSettings.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("WeldetoThriftService")]
