/*
 * Serves journal types over HTTP through the injected IJournalTypeService: full and list reads,
 * lookup by id, create, update, delete, and a query for the next serial number. Each action calls
 * the service synchronously, hands the result to GetOk, and routes any exception to the awaited
 * GetProblem. Updates and creates stamp the DTO's Audit with the caller and time from the base
 * controller. Every write sets the service's LogData first, so Save or Remove runs with this
 * request's logging context.
 */
using System;
using System.Threading.Tasks;
using BLL.Inventory._IAppServices;
using BLL.Inventory._IAppServices.GenerlLedger;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using Models.Inventory;
using Models.Inventory.GenerlLedger;
using DALTATO.ApiCoreBase;
using DALTATO.Integration;

namespace API.GenerlLedger.Controllers
{
    public class JournalTypeController : DALTATOControllerBaseController
    {
        private readonly IJournalTypeService _appService;

        public JournalTypeController(IJournalTypeService appService, IConfiguration configuration, IIntegrationManagerForCore integrationManager)
            : base(configuration, integrationManager)
        {
            _appService = appService;
        }
        #region "HttpGet"

        [HttpGet]
        public async Task<IActionResult> GetJournalType()
        {
            try
            {
                var result = _appService.GetAll();
                return GetOk(result);
            }
            catch (Exception e)
            {
                return await GetProblem(e);
            }
        }

        /// <summary>
        /// Served at the GetList sub-route so it does not clash with the unrouted GetJournalType.
        /// It calls the service's GetList, a separate query from GetAll.
        /// </summary>
        [HttpGet]
        [Route("GetList")]
        public async Task<IActionResult> GetList()
        {
            try
            {
                var result = _appService.GetList();
                return GetOk(result);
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
                var result = _appService.GetById(id);
                return GetOk(result);
            }
            catch (Exception e)
            {
                return await GetProblem(e);
            }
        }




        #endregion

        #region "HttpPut"

        [HttpPut("{id}")]
        public async Task<IActionResult> Put(int id, JournalTypeDto value)
        {
            // Uses ModificationProperties so the update side of the stamp is filled. It runs
            // before the try, so failures here bypass GetProblem.
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, CreateModifyDto.FillOptions.ModificationProperties);
            try
            {
                // LogData lives on the service instance, so it is assigned per request just before
                // Save uses it.
                _appService.LogData = DAL.Inventory.LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // Passes the route id alongside the body, which Post omits when saving a new
                // record.
                _appService.Save(value, id);
                return GetOk(value);
            }
            catch (Exception e)
            {
                return await GetProblem(e);
            }
        }

        #endregion

        #region "HttpPost"

        [HttpPost]
        public async Task<IActionResult> Post([FromBody] JournalTypeDto value)
        {
            // Fills the creation side of the audit stamp for a new record, mirroring Put's
            // modification stamp.
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, CreateModifyDto.FillOptions.CreationProperties);
            try
            {
                _appService.LogData = DAL.Inventory.LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                _appService.Save(value);
                return GetOk(value);
            }
            catch (Exception e)
            {
                return await GetProblem(e);
            }
        }

        #endregion

        #region "Http Delete"

        [HttpDelete("{id}")]
        public async Task<IActionResult> Delete(int id)
        {
            try
            {
                _appService.LogData = DAL.Inventory.LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                _appService.Remove(id);
                // Returns the HttpStatusCode.OK enum value as payload, not the removed record.
                return GetOk(System.Net.HttpStatusCode.OK);
            }
            catch (Exception e)
            {
                return await GetProblem(e);
            }
        }
        #endregion
        /// <summary>
        /// Declared outside the HttpGet region but still a GET, at the GetJournalTypeNextSerialNo
        /// sub-route. It forwards the service's GetJournaNextSerialNo result unchanged and does not
        /// set LogData.
        /// </summary>
        [HttpGet]
        [Route("GetJournalTypeNextSerialNo")]
        public async Task<IActionResult> GetJournalTypeNextSerialNo()
        {
            try
            {
                var result = _appService.GetJournaNextSerialNo();
                return GetOk(result);
            }
            catch (Exception e)
            {
                return await GetProblem(e);
            }
        }




    }
}
