/*
 * Exposes the accounts chart over HTTP under api/GenerlLedger/AccountsChart by passing each
 * request to the injected IAccountsChartService. Every action follows one shape: it calls the
 * service synchronously inside a try block, wraps the result with the base class's GetOk, and
 * passes any exception to GetProblem, which is the only awaited call. The write actions (Put,
 * Post, Delete) first attach request-scoped log data to the service so that the following Save or
 * Remove call has it. Put and Post also stamp an audit record on the incoming body before saving.
 */
using System;
using System.Net;
using System.Threading.Tasks;
using BLL.Inventory._IAppServices.GenerlLedger;
using DAL.Inventory;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using Models.Inventory;
using Models.Inventory.GenerlLedger;
using DALTATO.ApiCoreBase;
using DALTATO.Integration;

namespace API.GenerlLedger.Controllers
{
    [ApiController]
    [Route("api/GenerlLedger/[controller]")]
    public class AccountsChartController : DALTATOControllerBaseController
    {
        /// <summary>
        /// Startup registers this service as scoped, so each request gets its own instance and the
        /// LogData assigned below stays with that request.
        /// </summary>
        private readonly IAccountsChartService _appService;
        /// <summary>
        /// The configuration and integration manager go to the base controller, which supplies the
        /// request context used here: ActionBy, ActionDate, IPAddress, MenuCode, WinUserName and
        /// IsAuditingDataEnabled.
        /// </summary>
        public AccountsChartController(IAccountsChartService appService, IConfiguration configuration, IIntegrationManagerForCore integrationManager) : base(configuration, integrationManager)
        {
            _appService = appService;
        }
        [HttpGet]
        public async Task<IActionResult> GetAccountsChart()
        {
            // Any exception from the service is turned into a response by GetProblem instead of
            // leaving the action unhandled.
            try
            {
                var r = _appService.GetAll();
                return base.GetOk(r);
            }
            catch (Exception e)
            {
                return await GetProblem(e);
            }
        }
        [HttpGet]
        [Route("GetList")]
        public async Task<IActionResult> GetList()
        {
            try
            {
                // This is a separate route from the plain GET above and calls GetList rather than
                // GetAll.
                var r = _appService.GetList();
                return GetOk(r);
            }
            catch (Exception e)
            {
                return await GetProblem(e);
            }
        }
        [HttpGet("{id}")]
        public async Task<IActionResult> Get(int id)
        {
            try
            {
                // The id comes from the route, so a request to api/GenerlLedger/AccountsChart/5
                // calls GetById(5).
                var r = _appService.GetById(id);
                return GetOk(r);
            }
            catch (Exception e)
            {
                return await GetProblem(e);
            }
        }
        /// <summary>Updates a specific <see cref="AccountsChartDto"/>.</summary>
        /// <remarks>
        /// <para>
        /// sends a PUT request to update a specific AccountsChartDto using its unique ID.
        /// that ID is a route parameter (value [1]), and new AccountsChartDto information is a body of request (value [2])
        /// </para>
        /// </remarks>
        /// <param name="id">the id of AccountsChartDto (1).</param>
        /// <param name="value"> the new AccountsChartDto information (2).</param>
        /// <returns>updated AccountsChartDto as an object with status code 200 (Ok).</returns>
        /// <response code="200">Update AccountsChartDto (id) succsessfully.</response>
        [HttpPut("{id}")]
        public async Task<IActionResult> Put(int id, [FromBody] AccountsChartDto value)
        {
            // The audit is filled with modification properties here, whereas Post uses creation
            // properties, so the same Audit field records an update rather than a create.
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, CreateModifyDto.FillOptions.ModificationProperties);
            try
            {
                // LogData is set before Save so that the save call runs with this request's IP,
                // user, menu code and auditing flag.
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // The two-argument Save overload with the route id is used for an update; Post
                // calls the one-argument overload.
                _appService.Save(value, id);
                // The response echoes the request body with its Audit filled in, not a record read
                // back from the service.
                return GetOk(value);
            }
            catch (Exception e)
            {
                return await GetProblem(e);
            }
        }
        /// <summary>Creates a new <see cref="AccountsChartDto"/>.</summary>
        /// <remarks>
        /// <para>
        /// sends a POST request to add a specific AccountsChartDto.
        /// new AccountsChartDto information is a body of request (value [1])
        /// </para>
        /// </remarks>
        /// <param name="value">the body of request that has AccountsChartDto's information.</param>
        /// <returns> the added AccountsChartDto as an object with status code 200 (Ok).</returns>
        /// <response code="200">AccountsChartDto was created.</response>
        [HttpPost]
        public async Task<IActionResult> Post([FromBody] AccountsChartDto value)
        {
            // The audit stamp is attached before the body is passed to Save.
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, CreateModifyDto.FillOptions.CreationProperties);
            try
            {
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                _appService.Save(value);
                return GetOk(value);
            }
            catch (Exception e)
            {
                return await GetProblem(e);
            }
        }
        // DELETE: api/GenerlLedger/AccountsChart/5
        [HttpDelete("{id}")]
        public async Task<IActionResult> Delete(int id)
        {
            try
            {
                // Delete sets the same log data as the write actions before calling Remove.
                _appService.LogData = LogData.CreateLogData(this.IPAddress, this.ActionBy, this.MenuCode, this.WinUserName, this.IsAuditingDataEnabled);
                _appService.Remove(id);
                // The payload of the success response is the HttpStatusCode.OK enum value, not the
                // deleted record.
                return base.GetOk(HttpStatusCode.OK);
            }
            catch (Exception e)
            {
                return await GetProblem(e);
            }
        }
        [HttpGet]
        [Route("GetFollowList")]
        public async Task<IActionResult> GetFollowList()
        {
            try
            {
                var r = _appService.GetFollowList();
                return GetOk(r);
            }
            catch (Exception e)
            {
                return await GetProblem(e);
            }
        }
        [HttpGet]
        [Route("GetCostCenterStatus")]
        public async Task<IActionResult> GetCostCenterStatus()
        {
            try
            {
                var r = _appService.GetCostCenterStatus();
                return GetOk(r);
            }
            catch (Exception e)
            {
                return await GetProblem(e);
            }
        }
        [HttpGet]
        [Route("GetNextAccountsChartSerialNo")]
        public async Task<IActionResult> GetNextAccountsChartSerialNo(int? parentId)
        {
            try
            {
                // The next serial number is worked out by the service from the given parent, or
                // from null when no parent is sent.
                var r = _appService.GetNextAccountsChartSerialNo(parentId);
                return GetOk(r);
            }
            catch (Exception e)
            {
                return await GetProblem(e);
            }
        }
        [HttpGet]
        [Route("GetAccountsChartNotMain")]
        public async Task<IActionResult> GetAccountsChartNotMain()
        {
            try
            {
                var r = _appService.GetAccountsChartNotMain();
                return GetOk(r);
            }
            catch (Exception e)
            {
                return await GetProblem(e);
            }
        }

        [HttpGet]
        [Route("GetCustomersAccountNotName")]
        public async Task<IActionResult> GetCustomersAccountNotName()
        {
            try
            {
                var r = _appService.GetCustomersAccountNotName();
                return GetOk(r);
            }
            catch (Exception e)
            {
                return await GetProblem(e);
            }
        }

        [HttpGet]
        [Route("GetCustomersAccountsChartNotMain")]
        public async Task<IActionResult> GetCustomersAccountsChartNotMain()
        {
            try
            {
                var r = _appService.GetCustomersAccountsChartNotMain();
                return GetOk(r);
            }
            catch (Exception e)
            {
                return await GetProblem(e);
            }
        }
        [HttpGet]
        [Route("GetVendorsAccountsChartNotMain")]
        public async Task<IActionResult> GetVendorsAccountsChartNotMain()
        {
            try
            {
                var r = _appService.GetVendorsAccountsChartNotMain();
                return GetOk(r);
            }
            catch (Exception e)
            {
                return await GetProblem(e);
            }
        }

        [HttpGet]
        [Route("GetNotCustomersNotVendorsAccountsChartNotMain")]
        public async Task<IActionResult> GetNotCustomersNotVendorsAccountsChartNotMain()
        {
            try
            {
                var r = _appService.GetNotCustomersNotVendorsAccountsChartNotMain();
                return GetOk(r);
            }
            catch (Exception e)
            {
                return await GetProblem(e);
            }
        }
    }
}
