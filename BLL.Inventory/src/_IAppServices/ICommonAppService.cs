/*
 * Asynchronous lookups of nature items and recipes; this is the only interface here without
 * LogData.
 */
using Models.Inventory;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BLL.Inventory._IAppServices
{
    public interface ICommonAppService
    {
        Task<IList<NatureItemDto>> GetAllNatureItem();
        Task<IList<RecipeDto>> GetRecipe();
    }
}
