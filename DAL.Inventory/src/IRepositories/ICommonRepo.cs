/*
 * Declares asynchronous reads of nature items and recipes; unlike most repositories here it
 * extends only IDisposable.
 */
using DAL.Inventory.Entities;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DAL.Inventory.IRepositories
{
    public interface ICommonRepo : IDisposable
    {
        Task<IEnumerable<NatureItem>> GetAllNatureItem();

        Task<IEnumerable<Recipe>> GetRecipe();
    }
}
