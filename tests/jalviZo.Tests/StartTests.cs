/*
 * Starts the program through Session.Start or its real entry point and checks what the first
 * server replies do to the window. Each test edits the session data in the second argument to
 * Session.Run, then asserts the title, status labels, check timer interval or the single message
 * shown, and whether the window ended disposed.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace jalviZo.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsPromotionTicketFromInitAndMyCheck()
        {
            Session.Run(s =>
            {
                // With unchanged data the window stays open, shows the promotion state and raises
                // no message.
                FormMain main = s.Start();

                Assert.False(main.IsDisposed);
                Assert.Equal("jalviZo - 프로모션 (로그인 전)", main.Text);
                Assert.Equal("프로모션 티켓 남은 회수 : 5개", s.Label("toolStripStatusLabelInfo"));
                Assert.StartsWith("프로모션 티켓 0 / 5 사용", s.Label("toolStripLabelAccountInfo"));
                // The interval is in milliseconds, 60000 times a count of minutes: 180 here, while
                // the CallTime test sets 5 and expects 300000.
                Assert.Equal(60000 * 180, Session.Get<Timer>(main, "timerCheck").Interval);
                Assert.Empty(s.Messages);
            });
        }

        [Fact]
        public void SecondCopySaysItIsAlreadyRunning()
        {
            Session.Run(s =>
            {
                // The first copy's hold, taken as Program.Main takes it; it lasts as long as the
                // test process.
                Activator.CreateInstance(typeof(FormMain).Assembly.GetType("jalviZo.Mutex"), true, "jalviZo", false);

                // Main runs with no arguments and must stop after one message instead of opening a
                // window.
                typeof(FormMain).Assembly.EntryPoint.Invoke(null, null);

                Assert.Equal("프로그램이 이미 실행 중입니다", s.Messages.Single());
            });
        }

        [Fact]
        public void ServerUseZeroShowsItsMessageAndCloses()
        {
            Session.Run(s =>
            {
                // A Use of 0 closes the window during start; the text shown begins with Msg
                // followed by the closing notice.
                Assert.True(s.Start().IsDisposed);
                Assert.StartsWith("서비스 점검 중입니다.프로그램이 종료됩니다.", s.Messages.Single());
            }, data => { data["Use"] = 0; data["Msg"] = "서비스 점검 중입니다."; });
        }

        [Fact]
        public void InitErrorShowsScriptAndCloses()
        {
            Session.Run(s =>
            {
                Assert.True(s.Start().IsDisposed);
                Assert.Equal("지원하지 않는 버전입니다.", s.Messages.Single());
            }, data => { data["InitNo"] = 9; data["InitScript"] = "지원하지 않는 버전입니다."; });
        }

        [Fact]
        public void MyCheckStatusMessageTakesTheStatusBar()
        {
            Session.Run(s =>
            {
                s.Start();
                // StatusMsg takes the place of the ticket count in the status label, while the
                // account label still shows tickets.
                Assert.Equal("내일 02시 점검", s.Label("toolStripStatusLabelInfo"));
                Assert.StartsWith("프로모션 티켓 0 / 5 사용", s.Label("toolStripLabelAccountInfo"));
                Assert.Equal(60000 * 5, Session.Get<Timer>(s.Main, "timerCheck").Interval);
            }, data => { data["StatusMsg"] = "내일 02시 점검"; data["CallTime"] = 5; });
        }

        [Fact]
        public void MyCheckPopupMessageClosesTheProgram()
        {
            Session.Run(s =>
            {
                Assert.True(s.Start().IsDisposed);
                Assert.Equal("관리자 공지: 종료합니다.", s.Messages.Single());
            }, data => data["PopupMsg"] = "관리자 공지: 종료합니다.");
        }

        [Fact]
        public void CrashReportIsSentWithTheNextInitAndDeleted()
        {
            Session.Run(s =>
            {
                // Creating the exception form writes the report file under the session folder; the
                // form itself is disposed at once.
                new FormException("   at jalviZo.FormMain.Foo()", "테스트 오류").Dispose();
                string saved = Path.Combine(s.Dir, "jalviZo", "lasterrinfo.txt");
                Assert.True(File.Exists(saved));

                s.Start();

                // The next start sends the message and the stack trace in one report and then
                // removes the file.
                Assert.Contains("테스트 오류", s.Server.ErrorReports.Single());
                Assert.Contains("at jalviZo.FormMain.Foo()", s.Server.ErrorReports.Single());
                Assert.False(File.Exists(saved));
            });
        }
    }
}
