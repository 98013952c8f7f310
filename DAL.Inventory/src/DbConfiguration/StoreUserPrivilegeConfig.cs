/*
 * Maps user-to-store access rows to Inv.StoreUserPrivilege, requiring both the user code and the
 * store code and linking each row to its store. The owned Audit block configures only creator and
 * creation time here, with no modification date.
 */
using DAL.Inventory.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DAL.Inventory.DbConfiguration
{
    public class StoreUserPrivilegeConfig : IEntityTypeConfiguration<StoreUserPrivilege>
    {
        public void Configure(EntityTypeBuilder<StoreUserPrivilege> builder)
        {
            builder.ToTable("StoreUserPrivilege", "Inv");


            builder.HasKey(c => c.StoreUserPrivilegeCode);

           
            builder.Property(c => c.SecurityUserCode)
                .IsRequired(true);

            builder.Property(c => c.StoreCode)
                .IsRequired(true);
            builder.OwnsOne(b => b.Audit);

            builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy).IsRequired(true);

            builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate).IsRequired(true).HasColumnType("datetime"); ;

            // Restrict means a store cannot be deleted while any privilege row still references
            // it.
            builder.HasOne(b => b.Store)
                .WithMany(b => b.StoreUserPrivileges)
                .HasForeignKey(b => b.StoreCode)
                .OnDelete(DeleteBehavior.Restrict);

        }
    }
}
