/*
 * Exposes financial branches over HTTP through list, single read, create, update and delete
 * actions. Each action delegates to the injected IFinancialBranchAppService, wraps the result with
 * the base controller's GetOk, and passes any exception to GetProblem. Write actions first stamp
 * the DTO with audit data from the base class's request context. They then set LogData on the
 * service before calling Save or Remove, so the service holds per-call logging state that the
 * reads never touch.
 */
using System;
using System.Threading.Tasks;
using BLL.Inventory._IAppServices;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using Models.Inventory;
using DALTATO.ApiCoreBase;
using DALTATO.Integration;

namespace API.GenerlLedger.Controllers
{
    public class FinancialBranchController : DALTATOControllerBaseController
    {
        /// <summary>
        /// Shared by every action; LogData is assigned on this instance right before each write.
        /// </summary>
        private readonly IFinancialBranchAppService _appService;

        public FinancialBranchController(IFinancialBranchAppService appService, IConfiguration configuration, IIntegrationManagerForCore integrationManager)
            : base(configuration, integrationManager)
        {
            _appService = appService;
        }
        #region "HttpGet"

        [HttpGet]
        public async Task<IActionResult> GetFinancialBranch()
        {
            try
            {
                // The service call is synchronous; the only awaited work in these actions is
                // GetProblem on failure.
                var result = _appService.GetAll();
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
        public async Task<IActionResult> Put(int id, FinancialBranchDto value)
        {
            // ModificationProperties marks this as an update. The stamp is set outside the try, so
            // an exception here does not reach GetProblem.
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, CreateModifyDto.FillOptions.ModificationProperties);
            try
            {
                _appService.LogData = DAL.Inventory.LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // The route id is passed separately from the body, unlike Post, which saves
                // without an id.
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
        public async Task<IActionResult> Post([FromBody] FinancialBranchDto value)
        {
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, CreateModifyDto.FillOptions.CreationProperties);
            try
            {
                // Must come before Save so the service sees this request's IP, user, menu and
                // auditing flag.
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
                // Answers with the HttpStatusCode.OK value as payload rather than the deleted
                // record.
                return GetOk(System.Net.HttpStatusCode.OK);
            }
            catch (Exception e)
            {
                return await GetProblem(e);
            }
        }
        #endregion




    }
}
