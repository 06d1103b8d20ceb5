/*
 * Group reads and writes: reads open a new TestUpContext each call, writes go through its static
 * Add, Change and Remove by key.
 */
using System.Collections.Generic;
using System.Linq;

namespace TestUp.Models.Helpers.DataHelpers
{
    public static class GroupHelper
    {
        public static List<Group> GetAllGroups()
        {
            return new TestUpContext().Groups.ToList();
        }

        public static Group GetGroup(int id)
        {
            return new TestUpContext().Groups.Find(id);
        }

        public static void CreateGroup(string groupName)
        {
            TestUpContext.Add(new Group { GroupName = groupName });
        }

        public static void UpdateGroup(Group group)
        {
            // Only GroupName is copied onto the stored row, so its users stay as they are.
            TestUpContext.Change<Group>(group.GroupId, stored => stored.GroupName = group.GroupName);
        }

        public static void DeleteGroup(int id)
        {
            TestUpContext.Remove<Group>(id);
        }
    }
}
