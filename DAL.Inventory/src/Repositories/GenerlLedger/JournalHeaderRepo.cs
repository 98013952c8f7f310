/*
 * Stores journal headers and their footer lines through an Entity Framework context, and stages
 * adds, edits and removals without saving them. Add may rewrite the footer lines based on a
 * configuration value, then numbers the header twice: once across all headers and once within its
 * financial branch and journal type. Edit copies the incoming values onto the tracked header but
 * keeps the stored serials and creation audit fields. It also sorts the footers into updated,
 * added and removed sets. Dispose releases the context given to the constructor.
 */
using DAL.Inventory.ApplicationContext;
using DAL.Inventory.Entities.GenerlLedger;
using DAL.Inventory.IRepositories.GenerlLedger;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAL.Inventory.Repositories.GenerlLedger
{
    public class JournalHeaderRepo : IJournalHeaderRepo<JournalHeader>
    {
        #region Constructor

        /// <summary>
        /// Set to null on disposal, so calling Dispose a second time does nothing.
        /// </summary>
        private InventoryContext _context;

        public JournalHeaderRepo(InventoryContext context)
        {
            _context = context;
        }

        #endregion Constructor

        #region Dispose

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!disposing)
            {
                return;
            }

            if (_context == null)
            {
                return;
            }

            _context.Dispose();
            _context = null;
        }

        #endregion Dispose

        #region Utilities

        /// <summary>
        /// Next serial within one financial branch and journal type. With no rows, or a highest
        /// serial of 0, it returns 1; with a highest serial of 5 it returns 6.
        /// </summary>
        public int GetJournalTypeFinancialBranchSerial(int financialBranchCode, int journalTypeCode)
        {
            var list = _context.JournalHeaders.Where(p => p.FinancialBranchCode == financialBranchCode && p.JournalTypeCode == journalTypeCode);
            var max = 0;
            // Any is checked first because Max over an empty query throws.
            if (list.Any())
            {
                max = list.Max(p => p.JournalTypeFinancialBranchSerial);
            }
            if (max != 0)
            {
                return max + 1;
            }
            else
            {
                return 1;
            }
        }

        /// <summary>
        /// Numbers headers across all branches and types: an empty table gives 1, and a highest
        /// serial of 9 gives 10.
        /// </summary>
        public int GetJournalHeaderSerial()
        {
            var list = _context.JournalHeaders;
            var max = 0;
            if (list.Any())
            {
                max = list.Max(p => p.JournalHeaderSerial);
            }
            return max + 1;
        }

        #endregion Utilities

        #region Methods

        public void Add(JournalHeader entity)
        {
            // When WorkByMultiCurrencies is false, every line is forced to currency 0, and its
            // equivalent amounts copy the raw amounts. For example, Debit 100 gives EqDebit 100.
            var exchangeRateMode = _context.GetDynamicResult(@"SELECT [ConfigValue] FROM [dbo].[ConfigParameter] WHERE [ConfigKey]='WorkByMultiCurrencies'").FirstOrDefault();
            // A missing config row leaves the lines untouched, and a value that Convert.ToBoolean
            // cannot read throws.
            if (exchangeRateMode != null && !Convert.ToBoolean(exchangeRateMode.ConfigValue))
            {
                entity.JournalFooters.ToList().ForEach(p =>
                {
                    p.CurrencyCode = 0;
                    p.EqCredit = p.Credit;
                    p.EqDebit = p.Debit;
                });
            }
            // Both serials are computed after the currency step and overwrite any values the
            // caller set.
            entity.JournalHeaderSerial = GetJournalHeaderSerial();
            entity.JournalTypeFinancialBranchSerial = GetJournalTypeFinancialBranchSerial(entity.FinancialBranchCode, entity.JournalTypeCode);
            // Footers are added to their own set as well as being reachable through the header's
            // collection.
            _context.JournalFooters.AddRange(entity.JournalFooters);
            _context.JournalHeaders.Add(entity);
        }

        public void Edit(JournalHeader entity)
        {
            // The stored header is loaded together with its footers and audit, so that the tracked
            // copies receive the new values.
            var dbEntity = _context.JournalHeaders.SingleOrDefault(c => c.JournalHeaderCode == entity.JournalHeaderCode);
            _context.Entry(dbEntity).Collection(p => p.JournalFooters).Load();
            _context.Entry(dbEntity).Reference(p => p.Audit).Load();
            // Serials and creation fields come from the stored row, so an edit cannot renumber a
            // journal or change who created it.
            entity.JournalHeaderSerial = dbEntity.JournalHeaderSerial;
            entity.JournalTypeFinancialBranchSerial = dbEntity.JournalTypeFinancialBranchSerial;
            entity.Audit.CreationDate = dbEntity.Audit.CreationDate;
            entity.Audit.CreatedBy = dbEntity.Audit.CreatedBy;
            _context.Entry(dbEntity).CurrentValues.SetValues(entity);
            _context.Entry(dbEntity.Audit).CurrentValues.SetValues(entity.Audit);
            // Footers are matched by JournalFooterCode. For stored codes 1, 2 and 3 and incoming
            // codes 2 and 0: codes 1 and 3 are removed, code 2 is updated in place, and the code-0
            // line is added.
            var deletedChildren = dbEntity.JournalFooters.Where(p => !entity.JournalFooters.Select(x => x.JournalFooterCode).Contains(p.JournalFooterCode)).ToList();
            var newChildren = entity.JournalFooters.Where(x => x.JournalFooterCode == 0).ToList();
            // The join yields the incoming footer, whose values are then copied onto the stored
            // footer with the same code.
            var editedChildren = entity.JournalFooters.Join(dbEntity.JournalFooters, e => e.JournalFooterCode, dbE => dbE.JournalFooterCode, (e, dbE) => e).ToList();
            editedChildren.ForEach(e => _context.Entry(dbEntity.JournalFooters.SingleOrDefault(x => x.JournalFooterCode == e.JournalFooterCode)).CurrentValues.SetValues(e));
            _context.JournalFooters.AddRange(newChildren);
            _context.JournalFooters.RemoveRange(deletedChildren);
        }

        public IEnumerable<JournalHeader> GetAll()
        {
            return _context.JournalHeaders.ToList();
        }

        /// <summary>
        /// Returns null when no header has the code. Otherwise it explicitly loads the footers and
        /// the audit, which GetAll does not do.
        /// </summary>
        public JournalHeader GetById(int journalHeaderCode)
        {
            var result = _context.JournalHeaders.FirstOrDefault(x => x.JournalHeaderCode == journalHeaderCode);
            if (result == null)
                return null;
            _context.Entry(result).Collection(p => p.JournalFooters).Load();
            _context.Entry(result).Reference(p => p.Audit).Load();
            return result;
        }

        public void Remove(JournalHeader entity)
        {
            // The footers in the passed header's collection are marked for deletion along with the
            // header.
            _context.JournalFooters.RemoveRange(entity.JournalFooters);
            _context.JournalHeaders.Remove(entity);
        }

        #endregion Methods
    }
}
