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
            using (var db = new TestUpContext())
            {
                db.Groups.Add(new Group { GroupName = groupName });
                db.SaveChanges();
            }
        }

        public static void UpdateGroup(Group group)
        {
            using (var db = new TestUpContext())
            {
                var stored = db.Groups.Find(group.GroupId);
                if (stored == null)
                    return;
                stored.GroupName = group.GroupName;
                db.SaveChanges();
            }
        }

        public static void DeleteGroup(int id)
        {
            using (var db = new TestUpContext())
            {
                var stored = db.Groups.Find(id);
                if (stored == null)
                    return;
                db.Groups.Remove(stored);
                db.SaveChanges();
            }
        }
    }
}
