/*
 * Maps CashTransactionType to the CashTransactionTypes table in schema Acc, with required English
 * and Arabic names, an effect type and a predefined flag.
 */
using DAL.Inventory.Entities;
using DAL.Inventory.Entities.GenerlLedger;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Inventory;

namespace DAL.Inventory.DbConfiguration.GenerlLedger
{
    public class CashTransactionTypeConfig : IEntityTypeConfiguration<CashTransactionType>
    {
        #region Configure
        public void Configure(EntityTypeBuilder<CashTransactionType> builder)
        {
            builder.ToTable(nameof(CashTransactionType) + "s", "Acc");
            builder.HasKey(c => c.CashTransactionTypeCode);

            // ValueGeneratedNever means the database does not generate the key, so the caller must
            // set the code before each insert.
            builder.Property(c => c.CashTransactionTypeCode).ValueGeneratedNever();

            builder.Property(c => c.Name).IsRequired().HasMaxLength(PropertiesLengthFields.NameMaxLength);

            builder.Property(c => c.Arabic_Name).IsRequired().HasMaxLength(PropertiesLengthFields.Arabic_NameMaxLength);

            // HasDefaultValue(false) gives the column a database default of false.
            builder.Property(c => c.IsPredefined).IsRequired().HasDefaultValue(false);

            builder.Property(c => c.EffectTypeCode).IsRequired();
        }
        #endregion
    }
}
