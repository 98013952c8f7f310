/*
 * Serves journal headers over HTTP through the injected IJournalHeaderService. Every action wraps
 * the service result with GetOk and converts a thrown exception into the awaited GetProblem
 * result. Post and Put write audit data onto the DTO, then attach the caller's LogData to the
 * service before Save. Delete attaches LogData before Remove. Two lookup routes return serials,
 * one of them scoped by a financial branch code and a journal type code.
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
    public class JournalHeaderController : DALTATOControllerBaseController
    {
        private readonly IJournalHeaderService _appService;

        public JournalHeaderController(IJournalHeaderService appService, IConfiguration configuration, IIntegrationManagerForCore integrationManager) : base(configuration, integrationManager)
        {
            _appService = appService;
        }
        
        [HttpGet]
        public async Task<IActionResult> GetJournalHeader()
        {
            try
            {
                // No paging or filtering happens here; the full service output is returned.
                var output = _appService.GetAll();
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
                // The id comes from the route segment and is passed to the service as given.
                var output = _appService.GetById(id);
                return GetOk(output);
            }
            catch (Exception ex)
            {
                return await GetProblem(ex);
            }
        }
        
        [HttpPut("{id}")]
        public async Task<IActionResult> Put(int id, JournalHeaderDto value)
        {
            // The update path fills modification properties; creation properties are filled only
            // by Post.
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, CreateModifyDto.FillOptions.ModificationProperties);
            try
            {
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                _appService.Save(value, id);
                return GetOk(value);
            }
            catch (Exception ex)
            {
                return await GetProblem(ex);
            }
        }
        
        [HttpPost]
        public async Task<IActionResult> Post([FromBody] JournalHeaderDto value)
        {
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, CreateModifyDto.FillOptions.CreationProperties);
            try
            {
                // Assigning LogData first lets the following Save see who made the change and from
                // which IP address.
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
                // The body is the OK status enum value rather than the deleted header.
                return GetOk(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                return await GetProblem(ex);
            }
        }

        [HttpGet]
        [Route("GetJournalTypeFinancialBranchSerial")]
        public async Task<IActionResult> GetJournalTypeFinancialBranchSerial(int financialBranchCode, int journalTypeCode)
        {
            try
            {
                // Both codes are simple ints not named in the route template, so they bind from
                // the query string, and model binding leaves a missing one at 0.
                var output = _appService.GetJournalTypeFinancialBranchSerial(financialBranchCode, journalTypeCode);
                return GetOk(output);
            }
            catch (Exception ex)
            {
                return await GetProblem(ex);
            }
        }

        [HttpGet]
        [Route("GetJournalHeaderSerial")]
        public async Task<IActionResult> GetJournalHeaderSerial()
        {
            try
            {
                // This serial takes no parameters, unlike the branch-and-type serial above.
                var output = _appService.GetJournalHeaderSerial();
                return GetOk(output);
            }
            catch (Exception ex)
            {
                return await GetProblem(ex);
            }
        }
    }
}
