// Stand-in for EF Core's SQL Server provider: filled from the project's callers.
namespace Microsoft.EntityFrameworkCore { }
