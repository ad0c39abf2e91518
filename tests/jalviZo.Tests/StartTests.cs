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
                FormMain main = s.Start();

                Assert.False(main.IsDisposed);
                Assert.Equal("jalviZo - 프로모션 (로그인 전)", main.Text);
                Assert.Equal("프로모션 티켓 남은 회수 : 5개", s.Label("toolStripStatusLabelInfo"));
                Assert.StartsWith("프로모션 티켓 0 / 5 사용", s.Label("toolStripLabelAccountInfo"));
                Assert.Empty(s.Messages);
            });
        }
    }
}
