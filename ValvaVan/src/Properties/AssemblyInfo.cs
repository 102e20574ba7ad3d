// Lets the integration tests (ValvaVan.IntegrationTests) reach the program's internal controllers.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("ValvaVan.IntegrationTests")]
