/*
 * Checks that FdtDtmWorksController starts the container from the Program folder under the folder
 * it is given and tracks the project until the process ends. It then raises DtmWorksClosed with
 * that same project. Also checks that ResourceHelper maps login error codes to message texts.
 */
using System;
using System.IO;
using System.Threading;
using Xunit;

namespace Welbetor.Prm.Internal.Tool.Tests
{
    public class LauncherAndStringTests
    {
        [Fact]
        public void LaunchDtmWorksFollowsTheContainerUntilItCloses()
        {
            // The container executable is copied from the test output folder into Program under a
            // fresh temp folder, which is the folder the controller is built with.
            string top = Path.Combine(Path.GetTempPath(), "prmtop-" + Guid.NewGuid().ToString("N"));
            string program = Path.Combine(top, "Program");
            Directory.CreateDirectory(program);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FMfdtContainer.exe"), Path.Combine(program, "FMfdtContainer.exe"));
            FdtDtmWorksController controller = new FdtDtmWorksController(top);
            FdtProjectInfo project = new FdtProjectInfo(Guid.NewGuid());
            FdtProjectInfo closed = null;
            ManualResetEvent exited = new ManualResetEvent(false);
            controller.DtmWorksClosed += (sender, e) => { closed = e.Project; exited.Set(); };

            controller.LaunchDtmWorks(project);

            Assert.True(controller.IsProjectOpen(project));
            Assert.False(controller.IsProjectOpen(new FdtProjectInfo(Guid.NewGuid())));
            // Waits up to 30000 ms for the close event. Afterwards no process is reported, the
            // project no longer counts as open, and the argument file holds the project's id
            // string right after "/pi".
            Assert.True(exited.WaitOne(30000));
            Assert.Same(project, closed);
            Assert.False(controller.CheckProcess());
            Assert.False(controller.IsProjectOpen(project));
            string[] args = File.ReadAllLines(Path.Combine(program, "FMfdtContainer.args.txt"));
            Assert.Equal(project.GetIdString(), args[Array.IndexOf(args, "/pi") + 1]);
        }

        [Fact]
        public void LoginErrorCodesMapToTheirMessagesAndUnknownCodesToTheGenericOne()
        {
            Assert.Equal("Unable to connect to the PRM server.", ResourceHelper.GetLoginErrorString((int)LoginErrorCodeID.LOGIN_ERROR_CANNOT_CONNECT));
            Assert.Equal("The application settings were not found or cannot be read.", ResourceHelper.GetLoginErrorString((int)LoginErrorCodeID.LOGIN_ERROR_NO_APPSETTINGS));
            // A code with no message, 99 here, gives the generic text with the number in it.
            Assert.Equal("Unknown error (code 99).", ResourceHelper.GetLoginErrorString(99));
        }
    }
}
