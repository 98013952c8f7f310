/*
 * Reads item cards and stages changes to them and their child rows (units, unit barcodes and
 * alternatives) through one EF Core context kept for the repository's lifetime. The write methods
 * only track changes on the context and never call SaveChanges, so saving is left to whoever owns
 * the context. The query methods eagerly load the related data each caller needs and run the query
 * with ToList or a single-row call. In the search methods, a null or empty argument means that
 * filter is skipped.
 */
using DAL.Inventory.ApplicationContext;
using DAL.Inventory.Entities;
using DAL.Inventory.IRepositories;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAL.Inventory.Repositories
{
    public class ItemCardRepo : IItemCardRepo<ItemCard>
    {
        /// <summary>
        /// Every method shares this context. Dispose sets it to null, so the repository is not
        /// usable after disposal.
        /// </summary>
        private InventoryContext _context;

        public ItemCardRepo(InventoryContext context)
        {
            _context = context;
        }
        public void Dispose()
        {
            Dispose(true);
            // Suppress finalization.
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// When disposing is false, nothing is released. The null check makes a second Dispose call
        /// return without disposing the context again.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposing)
                return;
            if (_context == null)
                return;

            _context.Dispose();

            _context = null;
        }

        public void Add(ItemCard entity)
        {
            _context.ItemCard.Add(entity);
        }

        /// <summary>
        /// Replaces a stored card with the incoming one, matched by ItemCardCode. SetValues copies
        /// scalar values onto the tracked rows. The creation audit fields are first copied from the
        /// stored row into the incoming entity, so those two fields keep their stored values. The
        /// child collections are replaced wholesale: the stored units, barcodes and alternatives
        /// are marked deleted and the incoming ones are added. The incoming entity must therefore
        /// carry the full set of children, not just the changed ones.
        /// </summary>
        public void Edit(ItemCard entity)
        {
            var oldData = _context.ItemCard.Include(p =>p.Audit).Include(p=>p.ItemCardUnit).
                Include(p=>p.ItemCardUnitBarCode).Include(p => p.ItemCardAlternative).
                FirstOrDefault(p => p.ItemCardCode == entity.ItemCardCode);
            entity.Audit.CreationDate = oldData.Audit.CreationDate;
            entity.Audit.CreatedBy = oldData.Audit.CreatedBy;

            _context.Entry(oldData).CurrentValues.SetValues(entity);
            _context.Entry(oldData.Audit).CurrentValues.SetValues(entity.Audit);

            _context.ItemCardUnit.RemoveRange(oldData.ItemCardUnit);
            _context.ItemCardUnitBarCode.RemoveRange(oldData.ItemCardUnitBarCode);
            _context.ItemCardAlternative.RemoveRange(oldData.ItemCardAlternative);
            _context.ItemCardUnit.AddRange(entity.ItemCardUnit);
            _context.ItemCardUnitBarCode.AddRange(entity.ItemCardUnitBarCode);
            _context.ItemCardAlternative.AddRange(entity.ItemCardAlternative);
        }
        /// <summary>
        /// Runs two queries. The first loads the codes of active bill materials into memory. The
        /// second uses that list with Contains to select the matching cards.
        /// </summary>
        public IEnumerable<ItemCard> GetItemCardHaveBillMaterial()
        {
            var itemCardCodes = _context.BillMaterial.Where(p => p.IsActive).Select(p => p.ItemCardCode).ToList();

            return _context.ItemCard.Include(p =>p.ItemCardUnit).Where(p => itemCardCodes.Contains(p.ItemCardCode)).ToList();
        }

        public IEnumerable<ItemCard> GetAll()
        {
            return _context.ItemCard.Include(p => p.ItemCardUnit).ToList();
        }

        public IEnumerable<ItemCard> GetAllIncludeForGrid()
        {
            return _context.ItemCard.Include(p => p.NatureItem).Include(p => p.ItemCategory).Include(p => p.ItemGroup).Include(p => p.ItemType).ToList();
        }

        /// <summary>
        /// Each search argument that is null leaves its filter out. Only cards flagged
        /// ShowInRequest are returned.
        /// </summary>
        public IEnumerable<ItemCard> GetItemCarForRequest(int? srchNatureItemCode, int? srchItemCategoryCode, int? srchItemGroupCode, int? srchItemTypeCode)
        {
            var itemCardRes = _context.ItemCard.Include(p => p.NatureItem).Include(p => p.ItemCategory)
                .Include(p => p.ItemGroup).Include(p => p.ItemType).Include(p=>p.ItemCardUnit)
                .Where(p => p.ShowInRequest)
                .Where(p => srchNatureItemCode == null || srchNatureItemCode == p.NatureItemCode)
                .Where(p => srchItemCategoryCode == null || srchItemCategoryCode == p.ItemCategoryCode)
                .Where(p => srchItemGroupCode == null || srchItemGroupCode == p.ItemGroupCode)
                .Where(p => srchItemTypeCode == null || srchItemTypeCode == p.ItemTypeCode)
                .AsQueryable();


            // Cards with a positive SortNo come first in ascending order. Cards with SortNo zero
            // are appended after them, so SortNo values 3, 0, 1 come back as 1, 3, 0. Because the
            // query is still unexecuted, it runs once for each of the two lists.
            var sorted = itemCardRes.Where(p => p.SortNo > 0).OrderBy(p=>p.SortNo).ToList();
            sorted.AddRange(itemCardRes.Where(p => p.SortNo == 0).OrderBy(p => p.SortNo).ToList());
            return sorted;
        }

        public ItemCard GetById(int id)
        {
            return _context.ItemCard.Include(p => p.ItemCardUnit).Include(p => p.ItemCardUnitBarCode).Include(p => p.ItemCardAlternative).
                  FirstOrDefault(p => p.ItemCardCode == id);
        }

        public List<ItemCard> GetByIds(List<int> codesList)
        {
            return _context.ItemCard.Include(p => p.ItemCardUnit).Include(p => p.ItemCardUnitBarCode).Include(p => p.ItemCardAlternative).
                Where(p=> codesList.Contains(p.ItemCardCode)).
              ToList();
        }

        /// <summary>
        /// Deletes the children held in the entity's loaded collections before the card itself. The
        /// entity should therefore be loaded with its children, as GetById does, or those child
        /// rows are not removed.
        /// </summary>
        public void Remove(ItemCard entity)
        {
         
            _context.ItemCardUnit.RemoveRange((entity.ItemCardUnit));
            _context.ItemCardUnitBarCode.RemoveRange((entity.ItemCardUnitBarCode));
            _context.ItemCardAlternative.RemoveRange((entity.ItemCardAlternative));
            _context.ItemCard.Remove(entity);
        }

        public bool ItemTypeExistInCard(int itemTypeCode)
        {
            return _context.ItemCard.Any(p => p.ItemTypeCode == itemTypeCode);
        }

        public bool ItemGroupExistInCard(int itemGroupCode)
        {
            return _context.ItemCard.Any(p => p.ItemGroupCode == itemGroupCode);
        }

        public bool CheckUnitExistInCard(int itemCardCode ,int itemUnitCode)
        {
            return _context.ItemCardUnit.Any(p =>p.ItemCardCode == itemCardCode && p.ItemUnitCode == itemUnitCode);
        }

        /// <summary>
        /// First collects the unit codes linked to the card, then loads those ItemUnits rows.
        /// </summary>
        public List<ItemUnit> GetItemUnitByCard(int itemCardCode)
        {
            var itemUnitCodes = _context.ItemCardUnit.Where(p => p.ItemCardCode == itemCardCode).Select(p => p.ItemUnitCode).ToList();
            return _context.ItemUnits.Where(p => itemUnitCodes.Contains(p.ItemUnitCode)).ToList();
        }
        public List<ItemCard> GetItemCardsByCodesList(List<int> itemCardCodes)
        {
            return _context.ItemCard.Include(p => p.ItemCardUnit).ThenInclude(p => p.ItemUnit).Where(p=> itemCardCodes.Contains(p.ItemCardCode)).ToList();
        }
        /// <summary>
        /// Returns the int default, 0, when the card has no unit marked IsDefault.
        /// </summary>
        public int GetDefaultItemUnitByCard(int itemCardCode)
        {
            return _context.ItemCardUnit.Where(p => p.ItemCardCode == itemCardCode && p.IsDefault).Select(p => p.ItemUnitCode).FirstOrDefault();
        }

        public ItemCardUnitBarCode GetItemCardUnitByBarCode(string barCode)
        {
            return _context.ItemCardUnitBarCode.FirstOrDefault(p => p.BarCode == barCode);
        }

        public List<ItemCardUnit> GetItemCardUnitByItemCode(int itemCardCode)
        {
            return _context.ItemCardUnit.Where(p => p.ItemCardCode == itemCardCode).ToList();
        }

        /// <summary>
        /// Serial and name must match exactly, not as substrings. The name may match either
        /// Arabic_Name or Name. A barcode matches a card when any of the card's unit barcodes
        /// equals it.
        /// </summary>
        public IEnumerable<ItemCard> GetItemCard(string itemCode, string itemCardName, int? natureItemCode, int? itemCategoryCode, int? itemGroupCode, int? itemTypeCode, string barCode)
        {
            return _context.ItemCard.Include(p => p.NatureItem).Include(p => p.ItemCategory)
              .Include(p => p.ItemGroup).Include(p => p.ItemType)
              .Where(p => String.IsNullOrEmpty(itemCode) || p.ItemCardSerial == itemCode)
              .Where(p => String.IsNullOrEmpty(itemCardName) || p.Arabic_Name == itemCardName|| p.Name == itemCardName)
              .Where(p => natureItemCode == null ||  p.NatureItemCode == natureItemCode)
              .Where(p => itemCategoryCode == null ||  p.ItemCategoryCode == itemCategoryCode)
              .Where(p => itemGroupCode == null ||  p.ItemGroupCode == itemGroupCode)
              .Where(p => itemTypeCode == null ||  p.ItemTypeCode == itemTypeCode)
              .Where(p => String.IsNullOrEmpty(barCode) || p.ItemCardUnitBarCode.Any(x=>x.BarCode == barCode))
              .ToList();
        }
        /// <summary>
        /// When a card code is given, that card's own barcodes are ignored, so editing a card
        /// doesn't clash with itself. For example, barcode "X" on card 5 gives false for
        /// itemCardCode 5 and true for null or for any other card.
        /// </summary>
        public bool CheckBarCodeExistInCard(List<string> barCodes , int? itemCardCode)
        {
            return _context.ItemCardUnitBarCode.Any(p => barCodes.Contains( p.BarCode) && (itemCardCode == null ||  p.ItemCardCode != itemCardCode));
        }
        /// <summary>
        /// Same exclusion rule as the barcode check: a non-null itemCardCode skips that card's own
        /// serial.
        /// </summary>
        public bool CheckSerialNoExistInCard(string itemCardSerial, int? itemCardCode)
        {
            return _context.ItemCard.Any(p => p.ItemCardSerial == itemCardSerial && (itemCardCode == null || p.ItemCardCode != itemCardCode));
        }

        /// <summary>
        /// A shownPrice of 2 returns the sell price and 3 returns the purchase price. Any other
        /// value returns 0. The card unit is looked up before shownPrice is checked.
        /// </summary>
        public double GetItemCardUnitPrice(int itemCardCode, int itemUnitCode , int shownPrice)
        {
            var card = _context.ItemCardUnit.FirstOrDefault(p => p.ItemCardCode == itemCardCode && p.ItemUnitCode == itemUnitCode);
            if (shownPrice == 2)
                return card.SellPrice;
            else if (shownPrice == 3)
                return card.PurchasePrice;

            return 0;
        }

        public ItemCardUnit GetItemCardUnit(int itemCardCode, int itemUnitCode)
        {
            return _context.ItemCardUnit.FirstOrDefault(p => p.ItemCardCode == itemCardCode && p.ItemUnitCode == itemUnitCode);
        }

        /// <summary>
        /// Takes the card with the highest ItemCardCode above zero, not the highest serial, and
        /// derives the next serial from that card's serial. A serial "41" gives "42". With no such
        /// card, the result is "1".
        /// </summary>
        public string GetNextSerialNo()
        {
            var liItemCard = _context.ItemCard.OrderBy(x => x.ItemCardCode).LastOrDefault(x => x.ItemCardCode > 0);
            if (liItemCard == null)
                return "1";
                
            string NextNum;
            try
            {
                NextNum = (Convert.ToInt32(liItemCard.ItemCardSerial) + 1).ToString();
            }
            catch (Exception)
            {
                // When the serial is not an integer, the text "1" is appended to it, so "A7"
                // becomes "A71".
                NextNum = (liItemCard.ItemCardSerial + 1.ToString()).ToString();
            }
            return NextNum;
        }
    }
}
