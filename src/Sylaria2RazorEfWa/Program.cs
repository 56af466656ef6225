/*
 * Sets the database and Web API address from configuration, creates the schema, then serves the
 * Razor pages and the API controllers.
 */
using RenvaTia.DataLayer;
using Sylaria2RazorEfWa;

WebApplicationBuilder builder = WebApplication.CreateBuilder(args);
builder.Services.AddRazorPages();
builder.Services.AddControllers();

WebApplication app = builder.Build();

NorthwindContext.ConnectionString = app.Configuration.GetConnectionString("Northwind");
new NorthwindContext().Database.EnsureCreated();
Functions.WebApiBaseAddress = app.Configuration["WebApiBaseAddress"];

app.MapRazorPages();
// Tried first, so a whole-number third segment binds to id rather than to sortExpression.
app.MapControllerRoute("id", "{controller}/{action}/{id:int}/{sortExpression?}");
app.MapControllerRoute("sortExpression", "{controller}/{action}/{sortExpression?}");

app.Run();
