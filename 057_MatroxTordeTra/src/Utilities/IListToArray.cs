using System;
using System.Collections.Generic;

namespace Matrox.TordeTra.Utilities
{
    internal static class IListToArray
    {
        /// <summary>
        /// Copies into a new array that is exactly Count long; later changes to the list do not
        /// reach the returned array.
        /// </summary>
        internal static UserType[] IlistToArray<UserType>(this IList<UserType> ilist)
        {
            UserType[] userArray = new UserType[ilist.Count];
            ilist.CopyTo(userArray, 0);
            return userArray;
        }
    }
}
