/*
 * Lists general preparation records and saves a new one through IGeneralPreparationService. The
 * save path stamps creation audit data, sets the service's LogData and then calls
 * SaveGeneralPreparation, returning the posted DTO. Errors from either action become the awaited
 * GetProblem result.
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
using System.Threading.Tasks;

namespace API.Inventory.Controllers
{
    public class GeneralPreparationController : DALTATOControllerBaseController
    {
        private readonly IGeneralPreparationService _appService;

        public GeneralPreparationController(IGeneralPreparationService appService, IConfiguration configuration, IIntegrationManagerForCore integrationManager) : base(configuration, integrationManager)
        {
            _appService = appService;
        }
        
        [HttpGet]
        public async Task<IActionResult> GetGeneralPreparation()
        {
            try
            {
                var output = _appService.GetAll();
                return GetOk(output);
            }
            catch (Exception ex)
            {
                return await GetProblem(ex);
            }
        }

        [HttpPost]
        public async Task<IActionResult> Post([FromBody] GeneralPreparationDto value)
        {
            // Only creation properties are filled, since this controller has no update action.
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, CreateModifyDto.FillOptions.CreationProperties);
            try
            {
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                // ActionBy and ActionDate reach the service twice, inside value.Audit and again as
                // separate arguments.
                _appService.SaveGeneralPreparation(value, ActionBy, ActionDate);
                return GetOk(value);
            }
            catch (Exception ex)
            {
                return await GetProblem(ex);
            }
        }
    }
}
