using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects.DataClasses;
using TestSys.Models;

// The associations that the navigation properties of the dbEntities classes name (Model.csdl).
[assembly: EdmSchema]
[assembly: EdmRelationship("testsystemModel", "admininfo_ibfk_1", "generalinfo", RelationshipMultiplicity.One, typeof(generalinfo), "admininfo", RelationshipMultiplicity.ZeroOrOne, typeof(admininfo), true)]
[assembly: EdmRelationship("testsystemModel", "courses_ibfk_1", "admininfo", RelationshipMultiplicity.One, typeof(admininfo), "courses", RelationshipMultiplicity.Many, typeof(courses), true)]
[assembly: EdmRelationship("testsystemModel", "generalinfo_ibfk_1", "permissions", RelationshipMultiplicity.One, typeof(permissions), "generalinfo", RelationshipMultiplicity.Many, typeof(generalinfo), true)]
[assembly: EdmRelationship("testsystemModel", "testsforgroups_ibfk_1", "tests", RelationshipMultiplicity.One, typeof(tests), "testsforgroups", RelationshipMultiplicity.Many, typeof(testsforgroups), true)]
[assembly: EdmRelationship("testsystemModel", "testsforgroups_ibfk_2", "groups", RelationshipMultiplicity.One, typeof(groups), "testsforgroups", RelationshipMultiplicity.Many, typeof(testsforgroups), true)]
[assembly: EdmRelationship("testsystemModel", "testsresults_ibfk_1", "userinfo", RelationshipMultiplicity.One, typeof(userinfo), "testsresults", RelationshipMultiplicity.Many, typeof(testsresults), true)]
[assembly: EdmRelationship("testsystemModel", "testsresults_ibfk_2", "tests", RelationshipMultiplicity.One, typeof(tests), "testsresults", RelationshipMultiplicity.Many, typeof(testsresults), true)]
[assembly: EdmRelationship("testsystemModel", "userinfo_ibfk_1", "generalinfo", RelationshipMultiplicity.One, typeof(generalinfo), "userinfo", RelationshipMultiplicity.ZeroOrOne, typeof(userinfo), true)]
[assembly: EdmRelationship("testsystemModel", "userinfo_ibfk_2", "groups", RelationshipMultiplicity.One, typeof(groups), "userinfo", RelationshipMultiplicity.Many, typeof(userinfo), true)]
[assembly: EdmRelationship("testsystemModel", "testsincourse", "courses", RelationshipMultiplicity.Many, typeof(courses), "tests", RelationshipMultiplicity.Many, typeof(tests))]
