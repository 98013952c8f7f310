/*
 * Maps FollowList to the Acc.FollowList table for Entity Framework Core's model building, with a
 * single-column key, two required length-capped names, a required PostToNextYear flag and owned
 * audit columns.
 */
using DAL.Inventory.Entities;
using DAL.Inventory.Entities.GenerlLedger;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Inventory;

namespace DAL.Inventory.DbConfiguration.GenerlLedger
{
    public class FollowListConfig : IEntityTypeConfiguration<FollowList>
    {
        public void Configure(EntityTypeBuilder<FollowList> builder)
        {
            builder.ToTable("FollowList", $"Acc");

            builder.HasKey(c => c.FollowListCode);

            builder.Property(c => c.Name)
            .IsRequired()
            .HasMaxLength(PropertiesLengthFields.NameMaxLength);

            builder.Property(c => c.Arabic_Name)
            .IsRequired()
            .HasMaxLength(PropertiesLengthFields.Arabic_NameMaxLength);

            builder.Property(c => c.PostToNextYear)
            .IsRequired();

            // Audit's members become columns of this same table, and each later OwnsOne call
            // reaches that same ownership to add one rule: CreatedBy and CreationDate are
            // required, while ModificationDate may be null.
            builder.OwnsOne(b => b.Audit);
            builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy).IsRequired();
            builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate).IsRequired().HasColumnType("datetime");
            builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate).IsRequired(false).HasColumnType("datetime");
        }
    }
}
