// Lets the integration tests (002) reach the program's internal controllers.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("ValvaVan.IntegrationTests")]
