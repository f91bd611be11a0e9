/*
 * スタンドイン: Windows Media Player（WMPLib の COM 相互運用）の代わり。
 * このマシンには Windows Media Player もサウンドデバイスもないため、音は鳴らさない。
 * MusicPlayer が呼ぶメンバーだけを持ち、URL と再生状態を保持して、状態が変わるたびに
 * PlayStateChange を新しい状態の数値で発生させる。
 */
namespace WMPLib
{
    public enum WMPPlayState
    {
        wmppsUndefined = 0,
        wmppsStopped = 1,
        wmppsPaused = 2,
        wmppsPlaying = 3,
        wmppsScanForward = 4,
        wmppsScanReverse = 5,
        wmppsBuffering = 6,
        wmppsWaiting = 7,
        wmppsMediaEnded = 8,
        wmppsTransitioning = 9,
        wmppsReady = 10,
        wmppsReconnecting = 11,
        wmppsLast = 12
    }

    public delegate void PlayStateChangeHandler(int NewState);

    public class WindowsMediaPlayer
    {
        private string _URL = string.Empty;

        public WindowsMediaPlayer()
        {
            controls = new WindowsMediaPlayerControls(this);
        }

        public event PlayStateChangeHandler PlayStateChange;

        /// <summary>
        /// 設定するとメディアを読み込んだものとして、再生準備完了の状態になる。
        /// </summary>
        public string URL
        {
            get { return _URL; }
            set
            {
                _URL = value;
                ChangeState(WMPPlayState.wmppsReady);
            }
        }

        public WMPPlayState playState { get; private set; }

        public WindowsMediaPlayerControls controls { get; private set; }

        internal void ChangeState(WMPPlayState state)
        {
            if (playState == state) return;
            playState = state;
            if (PlayStateChange != null) PlayStateChange((int)state);
        }
    }

    public class WindowsMediaPlayerControls
    {
        private readonly WindowsMediaPlayer _Player;

        internal WindowsMediaPlayerControls(WindowsMediaPlayer player)
        {
            _Player = player;
        }

        /// <summary>
        /// Switches straight to Playing and raises PlayStateChange at once, with no sound; the real
        /// player plays the media and first goes through states such as Transitioning.
        /// </summary>
        public void play()
        {
            _Player.ChangeState(WMPPlayState.wmppsPlaying);
        }

        public void stop()
        {
            _Player.ChangeState(WMPPlayState.wmppsStopped);
        }

        public void pause()
        {
            // 再生中でなければ一時停止するものはない。
            if (_Player.playState == WMPPlayState.wmppsPlaying) _Player.ChangeState(WMPPlayState.wmppsPaused);
        }
    }
}
