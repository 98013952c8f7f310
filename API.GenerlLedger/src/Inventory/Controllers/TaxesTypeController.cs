/*
 * Serves tax types over HTTP by passing each request to the injected ITaxesTypeService and
 * wrapping its output with GetOk. Any thrown exception is replaced by the awaited GetProblem
 * result. For POST and PUT, the TaxesTypeDto first receives audit data built from ActionBy and
 * ActionDate. The service's LogData is then set from the caller's IP address, user, menu code and
 * auditing flag, and only then is Save called. DELETE sets LogData the same way before Remove.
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
    public class TaxesTypeController : DALTATOControllerBaseController
    {
        private readonly ITaxesTypeService _appService;

        public TaxesTypeController(ITaxesTypeService appService, IConfiguration configuration, IIntegrationManagerForCore integrationManager) : base(configuration, integrationManager)
        {
            _appService = appService;
        }
        
        [HttpGet]
        public async Task<IActionResult> GetTaxesType()
        {
            try
            {
                // Runs synchronously; async is only needed for awaiting GetProblem on failure.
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
                // Separate from the bare GET route; the service's list result is passed through
                // untouched.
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
        public async Task<IActionResult> Put(int id, TaxesTypeDto value)
        {
            // Modification audit fields are filled here, while Post fills the creation ones.
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, CreateModifyDto.FillOptions.ModificationProperties);
            try
            {
                // LogData must be set before Save so the change is logged with this caller's
                // details.
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                _appService.Save(value, id);
                // The body echoes the submitted DTO including its new Audit, not a fresh read from
                // storage.
                return GetOk(value);
            }
            catch (Exception ex)
            {
                return await GetProblem(ex);
            }
        }
        
        [HttpPost]
        public async Task<IActionResult> Post([FromBody] TaxesTypeDto value)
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
                // Sends the OK status enum value as the body because Remove returns nothing.
                return GetOk(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                return await GetProblem(ex);
            }
        }
    }
}
