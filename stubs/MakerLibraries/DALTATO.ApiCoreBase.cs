// Stand-in for the maker's DALTATO.ApiCoreBase library, which no package registry serves.
// Written from its callers: the request identity the controllers read (headers ActionBy, MenuCode,
// WinUserName; the caller's address; the time now; the auditing switch in the settings), and the
// answers they give (GetOk, GetProblem).
using System;
using System.Threading.Tasks;
using DALTATO.Exceptions;
using DALTATO.Integration;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;

namespace DALTATO.ApiCoreBase
{
    [ApiController]
    [Route("api/[controller]")]
    public abstract class DALTATOControllerBaseController : ControllerBase
    {
        protected DALTATOControllerBaseController(IConfiguration configuration, IIntegrationManagerForCore integrationManager)
        {
            Configuration = configuration;
        }

        protected IConfiguration Configuration { get; }

        protected int ActionBy => int.TryParse(Request.Headers["ActionBy"], out var value) ? value : 0;

        protected int MenuCode => int.TryParse(Request.Headers["MenuCode"], out var value) ? value : 0;

        protected string WinUserName => Request.Headers["WinUserName"];

        protected string IPAddress => HttpContext.Connection.RemoteIpAddress?.ToString();

        protected DateTime ActionDate => DateTime.Now;

        protected bool IsAuditingDataEnabled => Configuration.GetValue<bool>("IsAuditingDataEnabled");

        protected IActionResult GetOk(object value) => Ok(value);

        protected Task<IActionResult> GetProblem(Exception exception)
        {
            int status = exception switch
            {
                CustomException or SST.Exceptions.CustomException => 400,
                NotExistException => 404,
                ConflictException or DependencyException => 409,
                _ => 500
            };
            return Task.FromResult<IActionResult>(Problem(detail: exception.Message, statusCode: status));
        }
    }
}
