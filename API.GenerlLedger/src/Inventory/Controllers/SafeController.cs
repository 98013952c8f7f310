/*
 * Serves safe records over HTTP by delegating every action to the injected ISafeService. Results
 * go out through GetOk, and any exception becomes the awaited GetProblem result. Before Save, the
 * incoming SafeDto gets its Audit stamped from ActionBy and ActionDate: creation properties on
 * POST and modification properties on PUT. The service's LogData is then set to the caller's
 * details. Remove is preceded by the same LogData assignment. The service's LogData is overwritten
 * on each write and must be set before the call that uses it.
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
    public class SafeController : DALTATOControllerBaseController
    {
        private readonly ISafeService _appService;

        public SafeController(ISafeService appService, IConfiguration configuration, IIntegrationManagerForCore integrationManager) : base(configuration, integrationManager)
        {
            _appService = appService;
        }
        
        [HttpGet]
        public async Task<IActionResult> GetSafe()
        {
            try
            {
                // Synchronous service call; the action is async only so GetProblem can be awaited
                // in the catch.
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
                // A distinct route from the bare GET, returning the service's list output
                // unchanged.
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
        public async Task<IActionResult> Put(int id, SafeDto value)
        {
            // Modification properties are stamped because this path updates an existing safe.
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, CreateModifyDto.FillOptions.ModificationProperties);
            try
            {
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // The route id travels to Save separately from the DTO body.
                _appService.Save(value, id);
                return GetOk(value);
            }
            catch (Exception ex)
            {
                return await GetProblem(ex);
            }
        }
        
        [HttpPost]
        public async Task<IActionResult> Post([FromBody] SafeDto value)
        {
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, CreateModifyDto.FillOptions.CreationProperties);
            try
            {
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                _appService.Save(value);
                // The posted DTO is returned with its Audit filled in; nothing is reloaded after
                // the save.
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
                // Returns the OK status value as content, since Remove has no result to pass back.
                return GetOk(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                return await GetProblem(ex);
            }
        }
    }
}
