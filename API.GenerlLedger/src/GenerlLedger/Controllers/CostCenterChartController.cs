using System;
using System.Net;
using System.Threading.Tasks;
using BLL.Inventory._IAppServices.GenerlLedger;
using DAL.Inventory;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using Models.Inventory.GenerlLedger;
using Models.Inventory;
using DALTATO.ApiCoreBase;
using DALTATO.Integration;


namespace API.GenerlLedger.Controllers
{
    [ApiController]
    [Route("api/GenerlLedger/[controller]")]
    public class CostCenterChartController : DALTATOControllerBaseController
    {
        private readonly ICostCenterChartService _appService;
        public CostCenterChartController(ICostCenterChartService appService, IConfiguration configuration, IIntegrationManagerForCore integrationManager) : base(configuration, integrationManager)
        {
            _appService = appService;
        }
        // GET: api/GenerlLedger/CostCenterChart
        [HttpGet]
        public async Task<IActionResult> GetCostCenterChart()
        {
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
                var r = _appService.GetById(id);
                return GetOk(r);
            }
            catch (Exception e)
            {
                return await GetProblem(e);
            }
        }
        /// <summary>Updates a specific <see cref="CostCenterChartDto"/>.</summary>
        /// <remarks>
        /// <para>
        /// sends a PUT request to update a specific CostCenterChartDto using its unique ID.
        /// that ID is a route parameter (value [1]), and new CostCenterChartDto information is a body of request (value [2])
        /// </para>
        /// </remarks>
        /// <param name="id">the id of CostCenterChartDto (1).</param>
        /// <param name="value"> the new CostCenterChartDto information (2).</param>
        /// <returns>updated CostCenterChartDto as an object with status code 200 (Ok).</returns>
        /// <response code="200">Update CostCenterChartDto (id) succsessfully.</response>
        [HttpPut("{id}")]
        public async Task<IActionResult> Put(int id, [FromBody] CostCenterChartDto value)
        {
            value.Audit = CreateModifyDto.CreateFactory(ActionBy, ActionDate, CreateModifyDto.FillOptions.ModificationProperties);
            try
            {
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                _appService.Save(value, id);
                return GetOk(value);
            }
            catch (Exception e)
            {
                return await GetProblem(e);
            }
        }
        /// <summary>Creates a new <see cref="CostCenterChartDto"/>.</summary>
        /// <remarks>
        /// <para>
        /// sends a POST request to add a specific CostCenterChartDto.
        /// new CostCenterChartDto information is a body of request (value [1])
        /// </para>
        /// </remarks>
        /// <param name="value">the body of request that has CostCenterChartDto's information.</param>
        /// <returns> the added CostCenterChartDto as an object with status code 200 (Ok).</returns>
        /// <response code="200">CostCenterChartDto was created.</response>
        [HttpPost]
        public async Task<IActionResult> Post([FromBody] CostCenterChartDto value)
        {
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
        // DELETE: api/GenerlLedger/CostCenterChart/5
        [HttpDelete("{id}")]
        public async Task<IActionResult> Delete(int id)
        {
            try
            {
                _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
                _appService.Remove(id);
                return GetOk(HttpStatusCode.OK);
            }
            catch (Exception e)
            {
                return await GetProblem(e);
            }
        }

        [HttpGet]
        [Route("GetNextCostCenterChartSerialNo")]
        public async Task<IActionResult> GetNextCostCenterChartSerialNo(int? parentId)
        {
            try
            {
                var r = _appService.GetNextCostCenterChartSerialNo(parentId);
                return GetOk(r);
            }
            catch (Exception e)
            {
                return await GetProblem(e);
            }
        }
        [HttpGet]
        [Route("GetCostCenterChartsNotMain")]
        public async Task<IActionResult> GetCostCenterChartsNotMain()
        {
            try
            {
                var r = _appService.GetCostCenterChartsNotMain();
                return GetOk(r);
            }
            catch (Exception e)
            {
                return await GetProblem(e);
            }
        }
    }
}
