/*
 * Maps the Recipe entity to the Recipe table in the Inv schema, keyed by RecipeCode, with both the
 * English and Arabic names required and their column length set to 250.
 */
using DAL.Inventory.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DAL.Inventory.DbConfiguration
{
    public class RecipeConfig : IEntityTypeConfiguration<Recipe>
    {
        #region IEntityTypeConfiguration<Recipe> Members
        public void Configure(EntityTypeBuilder<Recipe> builder)
        {
            builder.ToTable("Recipe", "Inv");

            builder.HasKey(c => c.RecipeCode);

            builder.Property(c => c.Name).IsRequired().HasMaxLength(250);

            builder.Property(c => c.Arabic_Name).IsRequired().HasMaxLength(250);
        }
        #endregion
    }
}
