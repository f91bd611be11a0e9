/*
 * Wraps a single Windows Media Player instance to play, stop, and pause or resume one audio file
 * given by path or URL. IsPlaying and Pause act on the player's current play state. Play replaces
 * whatever was loaded before. Stop also clears the repeat flag that the state-change handler
 * checks before it restarts playback.
 */
using System;
using WMPLib;

namespace SOLNERIX.Media {
    /// <summary>
    /// MP3音楽を再生するクラスを定義します。
    /// </summary>
    public class MusicPlayer {
        /// <summary>
        /// Every call reuses this one player, so a new Play replaces the current track instead of
        /// adding a second one.
        /// </summary>
        private readonly WindowsMediaPlayer _MediaPlayer = new WindowsMediaPlayer();
        private bool _Repeat;

        /// <summary>
        /// 再生中か否かを取得します。
        /// </summary>
        public bool IsPlaying {
            get {
                return (_MediaPlayer.playState == WMPPlayState.wmppsPlaying);
            }
        }

        /// <summary>
        /// 空の音楽プレイヤー クラスのインスタンスを初期化します。
        /// </summary>
        public MusicPlayer() {
            _MediaPlayer.PlayStateChange += _MediaPlayer_PlayStateChange;
        }

        /// <summary>
        /// 指定したパスにあるMP3を再生します。
        /// </summary>
        public void Play(String url) {
            // Assigning URL replaces any media loaded before, and the switch below then starts
            // playback.
            _MediaPlayer.URL = url;
            // Every WMPPlayState value leads to play(), so play() runs whatever state the load
            // leaves; only a value outside the enum reaches the default and throws.
            switch (_MediaPlayer.playState) {
            case WMPPlayState.wmppsUndefined:
            case WMPPlayState.wmppsStopped:
            case WMPPlayState.wmppsPaused:
            case WMPPlayState.wmppsPlaying:
            case WMPPlayState.wmppsScanForward:
            case WMPPlayState.wmppsScanReverse:
            case WMPPlayState.wmppsBuffering:
            case WMPPlayState.wmppsWaiting:
            case WMPPlayState.wmppsMediaEnded:
            case WMPPlayState.wmppsTransitioning:
            case WMPPlayState.wmppsReady:
            case WMPPlayState.wmppsReconnecting:
            case WMPPlayState.wmppsLast:
                _MediaPlayer.controls.play();
                break;
            default:
                throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// 指定したパスにあるMP3を繰り返し再生します。
        /// </summary>
        public void PlayRepeat(String url) {
            _Repeat = true;
            Play(url);
        }

        /// <summary>
        /// 再生中のMP3を停止します。
        /// </summary>
        public void Stop() {
            _Repeat = false;
            _MediaPlayer.controls.stop();
        }

        /// <summary>
        /// 再生中のMP3を一時停止または、一時停止中の場合は再開します。
        /// </summary>
        public void Pause() {
            // Works as a toggle: a paused player resumes, and any other state, including stopped,
            // receives pause().
            if (_MediaPlayer.playState == WMPPlayState.wmppsPaused) {
                _MediaPlayer.controls.play();
            } else { 
                _MediaPlayer.controls.pause();
            }
        }

        /// <summary>
        /// 再生状態変更イベントメソッドです。
        /// </summary>
        private void _MediaPlayer_PlayStateChange(Int32 NewState) {
            // Playback restarts only when repeat is on and the player has reached the stopped
            // state. Stop clears _Repeat before it stops, so this handler does not undo a
            // deliberate stop.
            if (_Repeat) {
                if (_MediaPlayer.playState == WMPPlayState.wmppsStopped) {
                    _MediaPlayer.controls.play();
                }
            }
        }
    }
}
