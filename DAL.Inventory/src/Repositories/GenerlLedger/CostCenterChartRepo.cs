/*
 * Keeps a tree of cost center charts, each row linked to its parent through ParentId, using an
 * InventoryContext that the repository disposes along with itself. Add, Edit and Remove only stage
 * changes on the context, and none of these methods saves them. Edit can hide a whole subtree by
 * walking the children recursively. GetNextCostCenterChartSerialNo builds a child's serial by
 * extending the parent's serial with a zero-padded number whose width grows with depth.
 */
using DAL.Inventory.ApplicationContext;
using DAL.Inventory.Entities.GenerlLedger;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAL.Inventory.Repositories.GenerlLedger
{
    public class CostCenterChartRepo : IRepositories.GenerlLedger.ICostCenterChartRepo<CostCenterChart>
    {
        private InventoryContext _context;
        public CostCenterChartRepo(InventoryContext context)
        {
            _context = context;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only the disposing path releases the context, and because Dispose sets the field to null
        /// a repeated call returns early.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposing) return;
            if (_context == null) return;
            _context.Dispose();
            _context = null;
        }

        public void Add(CostCenterChart entity)
        {
            _context.CostCenterCharts.Add(entity);
        }
        public void Edit(CostCenterChart entity)
        {
            // Loads the stored row's Audit and copies its creation date and creator onto the
            // incoming entity, so the SetValues calls below keep those two fields.
            var costCenterChartEntity = _context.CostCenterCharts.SingleOrDefault(c => c.CostCenterChartCode == entity.CostCenterChartCode);
            _context.Entry(costCenterChartEntity).Reference(p => p.Audit).Load();
            entity.Audit.CreationDate = costCenterChartEntity.Audit.CreationDate;
            entity.Audit.CreatedBy = costCenterChartEntity.Audit.CreatedBy;

            _context.Entry(costCenterChartEntity).CurrentValues.SetValues(entity);
            _context.Entry(costCenterChartEntity.Audit).CurrentValues.SetValues(entity.Audit);
            // Hiding a chart also hides every descendant, but making it visible again leaves the
            // children as they are.
            if (!entity.IsVisible)
                SetChildNotActive(entity.CostCenterChartCode);
        }

        /// <summary>
        /// Works depth-first and marks only IsVisible as modified, so editing A hidden in a chain
        /// A→B→C hides both B and C.
        /// </summary>
        private void SetChildNotActive(int costCenterChartCode)
        {
            var childIds = _context.CostCenterCharts.Where(x => x.ParentId == costCenterChartCode).Select(x => x.CostCenterChartCode).ToList();
            foreach (var costCenterCode in childIds)
            {
                var child = _context.CostCenterCharts.SingleOrDefault(x => x.CostCenterChartCode == costCenterCode);
                _context.Entry(child).Reference(p => p.Audit).Load();
                child.IsVisible = false;
                _context.CostCenterCharts.Attach(child);
                _context.Entry(child).Property(x => x.IsVisible).IsModified = true;
                SetChildNotActive(child.CostCenterChartCode);
            }

        }

        public IEnumerable<CostCenterChart> GetAll()
        {
            return _context.CostCenterCharts.ToList();
        }

        public IEnumerable<CostCenterChart> GetChildren(int parentId)
        {
            return _context.CostCenterCharts.Where(x => x.ParentId == parentId).ToList();
        }

        public CostCenterChart GetById(int costCenterChartCode)
        {
            return _context.CostCenterCharts.Where(x => x.CostCenterChartCode == costCenterChartCode).FirstOrDefault();
        }

        public void Remove(CostCenterChart entity)
        {
            _context.CostCenterCharts.Remove(entity);
        }

        public string GetNextCostCenterChartSerialNo(int? parentId)
        {
            string nextSerialNo;
            CostCenterChart costCenterChart;
            string nextSerialNo0 = "01";
            if (parentId == null)   //main accounts
            {
                // Takes the root with the highest positive code and adds one to its serial; if
                // there is no such root, the first root serial is "1".
                costCenterChart = _context.CostCenterCharts.Where(p => p.ParentId == null).OrderBy(x => x.CostCenterChartCode).Where(x => x.CostCenterChartCode > 0).LastOrDefault();
                if (costCenterChart == null) return "1";
                try
                {
                    nextSerialNo = (Convert.ToInt64(costCenterChart.SerialNo) + 1).ToString();
                }
                catch (Exception)
                {
                    // When the serial is not numeric, the text "1" is appended instead, so "A7"
                    // becomes "A71".
                    nextSerialNo = costCenterChart.SerialNo + 1.ToString();
                }
            }
            else    //Sub accounts
            {
                // A later child increments the serial of the highest-coded existing child, so
                // "10103" becomes "10104".
                costCenterChart = _context.CostCenterCharts.Where(p => p.ParentId == parentId).OrderBy(x => x.CostCenterChartCode).Where(x => x.CostCenterChartCode > 0).LastOrDefault();
                var parentSerial = _context.CostCenterCharts.SingleOrDefault(p => p.CostCenterChartCode == parentId).SerialNo;
                if (costCenterChart == null)
                {
                    string levelFormate = GetLevelFormate(parentId); ;
                    // For a first child under root parent "1", GetLevel gives 2 and the format
                    // "00", so the result is "101". Under a parent "101" one level deeper, the
                    // result is "101" + "001" = "101001".
                    return parentSerial + 1.ToString(levelFormate); // return first subAccount
                }
                try
                {
                    if (costCenterChart.ParentId == parentId)  //Continue with increamented serial 
                        nextSerialNo = (Convert.ToInt64(costCenterChart.SerialNo) + 1).ToString();
                    else      //add subAccount  ==> return parentAccount+  level formate  e.g 101 + 01  first subAccount
                    {
                        nextSerialNo = parentSerial + nextSerialNo0;
                    }
                }
                catch (Exception)
                {
                    nextSerialNo = costCenterChart.SerialNo + 1.ToString();
                }
            }
            return nextSerialNo;
        }


        private string GetLevelFormate(int? parentId)
        {

            var parentLevel = GetLevel(parentId.GetValueOrDefault(), 2);
            string format = "";
            for (int i = 1; i <= parentLevel; i++)
            {
                format = format + "0";
            }
            return format;
        }

        /// <summary>
        /// Adds one for each ancestor above parentId, so a root parent keeps 2 and its child gives
        /// 3.
        /// </summary>
        private int GetLevel(int parentId, int level)
        {
            var parentCC = _context.CostCenterCharts.Where(x => x.CostCenterChartCode == parentId).FirstOrDefault();
            if (parentCC.ParentId != null)
            {
                level++;
                level = GetLevel((int)parentCC.ParentId, level);
            }
            return level;
        }

        /// <summary>
        /// When a code is passed, that chart's own row is excluded, so an edit does not clash with
        /// itself; a null code checks every row.
        /// </summary>
        public bool CheckSerialNoExistInCostCenterChart(string costCenterChartSerial, int? costCenterChartCode,int? parentId)
        {
            return _context.CostCenterCharts.Any(p => p.SerialNo == costCenterChartSerial && (costCenterChartCode == null || p.CostCenterChartCode != costCenterChartCode));
        }

        public IEnumerable<CostCenterChart> GetCostCenterChartsNotMain()
        {
            return _context.CostCenterCharts.Where(p => p.IsMain == false && p.IsVisible == true).ToList();
        }
    }
}
