/*
 * Serves cash transactions over HTTP by forwarding each request to the injected
 * ICashTransactionService, wrapping results with GetOk and turning thrown exceptions into the
 * awaited GetProblem result. Create and update stamp the DTO's Audit from the base controller's
 * ActionBy and ActionDate, then set the service's LogData to the caller's IP address, user, menu
 * code and auditing flag before saving. Delete sets LogData the same way before Remove. Two extra
 * GET routes return a serial value and a list of transaction types taken straight from the
 * service.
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
    public class CashTransactionController : DALTATOControllerBaseController
    {
        private readonly ICashTransactionService _appService;

        public CashTransactionController(ICashTransactionService appService, IConfiguration configuration, IIntegrationManagerForCore integrationManager) : base(configuration, integrationManager)
        {
            _appService = appService;
        }
        
        [HttpGet]
        public async Task<IActionResult> GetCashTransaction()
        {
            try
            {
                // The call runs synchronously; async exists so the catch can await GetProblem.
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
                var output = _appService.GetById(id);
                return GetOk(output);
            }
            catch (Exception ex)
            {
                return await GetProblem(ex);
            }
        }
        
        [HttpPut("{id}")]
        public async Task<IActionResult> Put(int id, CashTransactionDto value)
        {
            // An update fills modification properties only, leaving the creation side of the audit
            // as the client sent it.
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, CreateModifyDto.FillOptions.ModificationProperties);
            try
            {
                // LogData is reset on the shared service field per request, so it must be assigned
                // before Save reads it.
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
        public async Task<IActionResult> Post([FromBody] CashTransactionDto value)
        {
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, CreateModifyDto.FillOptions.CreationProperties);
            try
            {
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                _appService.Save(value);
                // The posted DTO is returned as received plus its new Audit, with no reload after
                // saving.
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
                // Returns the OK status value as the body, because Remove gives back nothing.
                return GetOk(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                return await GetProblem(ex);
            }
        }

        [HttpGet]
        [Route("GetCashTransactionSerial")]
        public async Task<IActionResult> GetCashTransactionSerial()
        {
            try
            {
                // The serial comes from the service unchanged and this action takes no input to
                // influence it.
                var output = _appService.GetCashTransactionSerial();
                return GetOk(output);
            }
            catch (Exception ex)
            {
                return await GetProblem(ex);
            }
        }

        [HttpGet]
        [Route("GetCashTransactionTypesList")]
        public async Task<IActionResult> GetCashTransactionTypesList()
        {
            try
            {
                // The type list is fetched without parameters and passed straight through GetOk.
                var output = _appService.GetCashTransactionTypesList();
                return GetOk(output);
            }
            catch (Exception ex)
            {
                return await GetProblem(ex);
            }
        }
    }
}
