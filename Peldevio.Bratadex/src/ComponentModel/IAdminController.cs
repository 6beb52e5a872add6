/*
 * Contract for admin controllers: list records filtered by named arguments, fetch one record by
 * id, and supply lookup data.
 */
using System.Collections.Generic;

namespace Peldevio.Bratadex.ComponentModel
{
    public interface IAdminController
    {
        IEnumerable<object> GetDataList(Dictionary<string, object> args);

        object GetById(object id);

        object GetLookups();
    }
}
