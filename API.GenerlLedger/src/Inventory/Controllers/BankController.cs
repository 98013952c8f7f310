/*
 * Serves bank records over HTTP by handing each request to the injected IBankService and wrapping
 * the result with the base controller's GetOk. Any exception the service throws is caught and
 * replaced by the awaited GetProblem result. Reads pass service output through unchanged. Writes
 * first stamp the incoming DTO's Audit with ActionBy and ActionDate, then put the caller's details
 * into the service's LogData before calling Save or Remove. The one service field has its LogData
 * reassigned on every write, so that assignment must come before the service call it describes.
 */
using BLL.Inventory._IAppServices.GenerlLedger;
using DAL.Inventory;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using Models.Inventory;
using Models.Inventory.GenerlLedger;
using DALTATO.ApiCoreBase;
using DALTATO.Integration;
using System;
using System.Net;
using System.Threading.Tasks;

namespace API.Inventory.Controllers
{
    public class BankController : DALTATOControllerBaseController
    {
        private readonly IBankService _appService;

        public BankController(IBankService appService, IConfiguration configuration, IIntegrationManagerForCore integrationManager) : base(configuration, integrationManager)
        {
            _appService = appService;
        }
        
        [HttpGet]
        public async Task<IActionResult> GetBank()
        {
            try
            {
                // The service call is synchronous; the action is async only so the catch block can
                // await GetProblem.
                var output = _appService.GetAll();
                return GetOk(output);
            }
            catch (Exception ex)
            {
                return await GetProblem(ex);
            }
        }

        [HttpGet]
        [Route("GetList")]
        public async Task<IActionResult> GetList()
        {
            try
            {
                // This is a separate route from the bare GET above, and both return whatever the
                // service yields without filtering here.
                var output = _appService.GetList();
                return GetOk(output);
            }
            catch (Exception ex)
            {
                return await GetProblem(ex);
            }
        }
        
        [HttpGet("{id}")]
        public async Task<IActionResult> Get(int id)
        {
            try
            {
                var output = _appService.GetById(id);
                return GetOk(output);
            }
            catch (Exception ex)
            {
                return await GetProblem(ex);
            }
        }
        
        [HttpPut("{id}")]
        public async Task<IActionResult> Put(int id, BankDto value)
        {
            // Only the modification half of the audit is filled for an update; Post fills the
            // creation half instead.
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, CreateModifyDto.FillOptions.ModificationProperties);
            try
            {
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // The route id is handed to Save beside the DTO rather than read from the body.
                _appService.Save(value, id);
                // The same DTO instance is echoed back, now carrying the Audit set above, not a
                // record reloaded from the service.
                return GetOk(value);
            }
            catch (Exception ex)
            {
                return await GetProblem(ex);
            }
        }
        
        [HttpPost]
        public async Task<IActionResult> Post([FromBody] BankDto value)
        {
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, CreateModifyDto.FillOptions.CreationProperties);
            try
            {
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                _appService.Save(value);
                return GetOk(value);
            }
            catch (Exception ex)
            {
                return await GetProblem(ex);
            }
        }
        
        [HttpDelete("{id}")]
        public async Task<IActionResult> Delete(int id)
        {
            try
            {
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                _appService.Remove(id);
                // The payload is the HttpStatusCode.OK value itself, since Remove yields nothing
                // to return.
                return GetOk(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                return await GetProblem(ex);
            }
        }
    }
}
