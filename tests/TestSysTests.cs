/*
 * Drives the test-taking application over HTTP as the seeded teacher and student, each signed in
 * with the login as password. All tests share one running instance and database, so each uses its
 * own course and group names and leaves course 1, its Basics folder and the seeded sample.xml in
 * place for the others.
 */
using System.Text.RegularExpressions;
using static TestSystem.Tests.Apps;

namespace TestSystem.Tests;

/// <summary>003_TestSys: the teacher's (Admin) and the student's (User) jobs, over HTTP.</summary>
[Collection("apps")]
public class TestSysTests(Apps apps)
{
    /// <summary>
    /// Folder in the TestSys data where the teacher's course folders appear, one per course name.
    /// </summary>
    private string AdminFolder => Path.Combine(apps.DataDir, "TestSys", "Models", "Tests", "AnnaPetrova");

    private async Task<HttpClient> As(string login) => (await SignIn(apps.TestSys, "Home/LogIn", login, login)).Client;

    /// <summary>
    /// First capture group of the first match; empty when nothing matches, so a changed page shows
    /// up as an empty id.
    /// </summary>
    private static string Id(string page, string pattern) => Regex.Match(page, pattern).Groups[1].Value;

    [Fact]
    public async Task LogIn_SendsAdminAndUserToTheirPages_AndRefusesAWrongPassword_OverHashedPasswords()
    {
        // A successful sign-in ends, after redirects, on the page for the account's role.
        var (_, admin) = await SignIn(apps.TestSys, "Home/LogIn", "teacher", "teacher");
        Assert.Equal("/Admin", admin.RequestMessage!.RequestUri!.AbsolutePath);
        Assert.NotEqual("teacher", apps.Sql("TestSys", "SELECT Password FROM generalinfo WHERE Login = 'teacher'"));
        var (_, student) = await SignIn(apps.TestSys, "Home/LogIn", "student", "student");
        Assert.Equal("/User/Tests", student.RequestMessage!.RequestUri!.AbsolutePath);
        // Right login, wrong password: no redirect, the form page comes back with Bad input.
        var (_, wrong) = await SignIn(apps.TestSys, "Home/LogIn", "student", "teacher");
        Assert.Contains("Bad input", await wrong.Content.ReadAsStringAsync());
    }

    [Fact]
    public async Task AdminPages_Render()
    {
        var admin = await As("teacher");
        Assert.Contains("/Admin/ManageCourses", await admin.GetStringAsync("Admin/Index"));
        Assert.Contains("sample.xml", await admin.GetStringAsync("Admin/ManageTests"));
        Assert.Contains("<td>student</td>", await admin.GetStringAsync("Admin/ManageUsers"));
    }

    [Fact]
    public async Task Course_IsCreatedRenamedAndDeleted_WithItsFolder_AndItsTestsStillOpen()
    {
        var admin = await As("teacher");
        await admin.PostAsync("Admin/CreateCourse", Form(("NewName", "Chemistry")));
        // The edit link right after the name cell carries the new course id.
        string id = Id(await admin.GetStringAsync("Admin/ManageCourses"), @"Chemistry</td>\s*<td><a href=""/Admin/EditCourse/(\d+)""");
        Assert.True(Directory.Exists(Path.Combine(AdminFolder, "Chemistry")));
        // Uploads SampleTest as acids.xml so the rename below can be checked against a test inside
        // the course.
        using var form = new MultipartFormDataContent { { new StringContent(id), "course" }, { Upload(SampleTest, "text/xml"), "fileUpload", "acids.xml" } };
        await admin.PostAsync("Admin/CreateTest", form);

        await admin.PostAsync("Admin/EditCourse", Form(("CourseID", id), ("CourseName", "Organic")));
        Assert.Contains("<td>Organic</td>", await admin.GetStringAsync("Admin/ManageCourses"));
        // Renaming moves the folder: the new name exists, the old one is gone.
        Assert.True(Directory.Exists(Path.Combine(AdminFolder, "Organic")));
        Assert.False(Directory.Exists(Path.Combine(AdminFolder, "Chemistry")));
        string test = apps.Sql("TestSys", "SELECT TestID FROM tests WHERE TestName = 'acids.xml'");
        // checkbox01 is question 0, answer 1 of SampleTest, so the test still opens after its
        // folder moved.
        Assert.Contains("name=\"checkbox01\"", await (await As("student")).GetStringAsync("User/OpenTest/" + test));

        await admin.PostAsync("Admin/DeleteCourse", Form(("DestrID", id)));
        Assert.DoesNotContain("Organic", await admin.GetStringAsync("Admin/ManageCourses"));
        Assert.False(Directory.Exists(Path.Combine(AdminFolder, "Organic")));
    }

    [Fact]
    public async Task Course_NameLeavingTheAdminFolderOrTaken_IsRefused_AnotherOwnersCourseIsKept_AndAnUnknownCourseIsReported()
    {
        var admin = await As("teacher");
        // A name reaching outside the admin folder makes neither a row nor a folder beside it.
        await admin.PostAsync("Admin/CreateCourse", Form(("NewName", "../Escaped")));
        Assert.DoesNotContain("Escaped", await admin.GetStringAsync("Admin/ManageCourses"));
        Assert.False(Directory.Exists(Path.Combine(AdminFolder, "..", "Escaped")));

        await admin.PostAsync("Admin/CreateCourse", Form(("NewName", "Physics")));
        string id = Id(await admin.GetStringAsync("Admin/ManageCourses"), @"Physics</td>\s*<td><a href=""/Admin/EditCourse/(\d+)""");
        var rename = await admin.PostAsync("Admin/EditCourse", Form(("CourseID", id), ("CourseName", "../Out")));
        // An invalid rename answers with a message and leaves the folder alone.
        Assert.Contains("Invalid course name", await rename.Content.ReadAsStringAsync());
        Assert.True(Directory.Exists(Path.Combine(AdminFolder, "Physics")));
        // Basics already exists, so this rename is refused and Physics keeps its folder.
        await admin.PostAsync("Admin/EditCourse", Form(("CourseID", id), ("CourseName", "Basics")));
        Assert.True(Directory.Exists(Path.Combine(AdminFolder, "Physics")));

        await admin.PostAsync("Admin/CreateCourse", Form(("NewName", "Basics")));
        // Creating a taken name again leaves the seeded Basics folder and its sample.xml intact.
        Assert.True(File.Exists(Path.Combine(AdminFolder, "Basics", "sample.xml")));
        // The student's request to delete course 1 leaves its edit link listed.
        await (await As("student")).PostAsync("Admin/DeleteCourse", Form(("DestrID", "1")));
        Assert.Contains("href=\"/Admin/EditCourse/1\"", await admin.GetStringAsync("Admin/ManageCourses"));

        Assert.Contains("course not found", await admin.GetStringAsync("Admin/EditCourse/9999"));
    }

    [Fact]
    public async Task Upload_SavesAValidTestInTheCourse()
    {
        var admin = await As("teacher");
        using var form = new MultipartFormDataContent { { new StringContent("1"), "course" }, { Upload(SampleTest, "text/xml"), "fileUpload", "quiz.xml" } };
        // Course 1 is the seeded course whose folder is Basics, so the file must land there.
        await admin.PostAsync("Admin/CreateTest/1", form);
        Assert.True(File.Exists(Path.Combine(AdminFolder, "Basics", "quiz.xml")));
        Assert.Contains("quiz.xml", await admin.GetStringAsync("Admin/ManageTests"));
    }

    [Fact]
    public async Task Upload_RefusesAnInvalidAndANonXmlFile_WithTheirMessages()
    {
        var admin = await As("teacher");
        using var form = new MultipartFormDataContent
        {
            { new StringContent("1"), "course" },
            { Upload("<root><Question quest=\"q\"><answ>a</answ></Question></root>", "text/xml"), "fileUpload", "noanswer.xml" },
            { Upload("just text", "text/plain"), "fileUpload", "note.txt" },
        };
        // One post carries an XML test with no ans attribute and a plain-text file; each gets its
        // own message and neither is saved.
        string page = await (await admin.PostAsync("Admin/CreateTest/1", form)).Content.ReadAsStringAsync();
        Assert.Contains("could not validate 1 test", page);
        Assert.Contains("2 file is not xml file", page);
        Assert.False(File.Exists(Path.Combine(AdminFolder, "Basics", "noanswer.xml")));
        Assert.False(File.Exists(Path.Combine(AdminFolder, "Basics", "note.txt")));
    }

    [Fact]
    public async Task Group_IsCreatedRenamedAndDeleted()
    {
        var admin = await As("teacher");
        await admin.PostAsync("Admin/CreateGroup", Form(("GroupName", "Evening")));
        // Group rows have no whitespace between cells, unlike the course rows above.
        string id = Id(await admin.GetStringAsync("Admin/ManageGroups"), @"Evening</td><td><a href=""/Admin/EditGroup/(\d+)""");
        Assert.Contains("value=\"Evening\"", await admin.GetStringAsync("Admin/EditGroup/" + id));

        await admin.PostAsync("Admin/EditGroup", Form(("GroupID", id), ("GroupName", "Morning")));
        Assert.Contains("<td>Morning</td>", await admin.GetStringAsync("Admin/ManageGroups"));

        // A GET to DeleteGroup deletes and answers with the group list.
        Assert.DoesNotContain("Morning", await admin.GetStringAsync("Admin/DeleteGroup/" + id));
    }

    [Fact]
    public async Task Student_SeesTheTestsOfHisGroup_AndOpensOne()
    {
        var student = await As("student");
        // The student's group sees the seeded test as test 1.
        Assert.Contains("href=\"/User/OpenTest/1\">sample.xml<", await student.GetStringAsync("User/Tests"));
        string test = await student.GetStringAsync("User/OpenTest/1");
        // checkbox12 means question 1, answer 2, so the second question is rendered; the id field
        // carries the test id back on submit.
        Assert.Contains("name=\"checkbox12\"", test);
        Assert.Contains("name=\"id\" value=\"1\"", test);
    }

    [Fact]
    public async Task OpenTest_WithAnUnknownOrMissingId_ShowsTheErrorPage()
    {
        var student = await As("student");
        Assert.Contains("Couldn`t load this test", await student.GetStringAsync("User/OpenTest/9999"));
        Assert.Contains("Bad test id", await student.GetStringAsync("User/OpenTest"));
    }

    [Fact]
    public async Task Submit_ScoresOneMarkPerFullyRightQuestion_AndResultsShowIt()
    {
        var student = await As("student");
        // The seeded test: question 0 wants answer 1 only (010), question 1 wants 0 and 2 (101).
        var answers = Form(("id", "1"), ("checkbox00", "false"), ("checkbox01", "true"), ("checkbox01", "false"), ("checkbox02", "false"),
            ("checkbox10", "true"), ("checkbox10", "false"), ("checkbox11", "false"), ("checkbox12", "false"));
        // Above, a checked box posts true then false, like MVC's checkbox with its hidden input;
        // unchecked posts false. Question 0 answers 010 and scores, question 1 answers 100 instead
        // of 101, so the mark is 1.
        var results = await student.PostAsync("User/SubmitTest", answers);
        // Submitting redirects to the results page, whose row for sample.xml ends with the mark.
        Assert.Equal("/User/Results", results.RequestMessage!.RequestUri!.AbsolutePath);
        Assert.Matches(@"<td>sample.xml</td><td>[^<]+</td><td>1</td>", await results.Content.ReadAsStringAsync());
    }
}
