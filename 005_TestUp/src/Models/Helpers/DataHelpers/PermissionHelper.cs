/*
 * Lists every Permission row, read through a new TestUpContext.
 */
using System.Collections.Generic;
using System.Linq;

namespace TestUp.Models.Helpers.DataHelpers
{
    public static class PermissionHelper
    {
        public static List<Permission> GetAllPermissions()
        {
            return new TestUpContext().Permissions.ToList();
        }
    }
}
