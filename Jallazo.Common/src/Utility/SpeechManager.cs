/*
 * Speaks text through System.Speech on one background thread and keeps only the newest message for
 * each key. Speech drops empty input and passes the pair to a private singleton, whose first
 * insert starts the worker. The worker polls the shared dictionary every 500 ms, removes each key
 * it finds and speaks that text to completion before moving to the next. Dispose only clears the
 * loop flag, so the thread exits after its current pass.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Speech.Synthesis;
using System.Threading;

namespace Jallazo.Common.Utility
{
    public class SpeechManager : IDisposable
    {
        /// <summary>
        /// 播放语音 一段时间内 相同的key 发送多次 则只播放最新的message
        /// 避免 重复语音问题
        /// </summary>
        /// <param name="key"></param>
        /// <param name="msg"></param>
        public static void Speech(string key, string msg)
        {
            if (string.IsNullOrEmpty(key) || string.IsNullOrEmpty(msg))
                return;

            manager.insert_text_tospeech(key, msg);
        }

        private static readonly SpeechManager manager = new SpeechManager();

        private SpeechSynthesizer speech = new SpeechSynthesizer();

        private ConcurrentDictionary<string, string> texts_to_speech_2 = new ConcurrentDictionary<string, string>();

        private Thread thd_speech = null;

        private bool is_continue = false;

        private SpeechManager()
        {
            thd_speech = new Thread(doHandleSpeech) { IsBackground = true };
        }

        private void start_speech()
        {
            is_continue = true;
            thd_speech.Start();
        }

        private void insert_text_tospeech(string key, string text)
        {
            if (!is_continue)
            {
                start_speech();
            }

            // Assigning through the indexer overwrites a pending message with the same key, so two
            // calls with key A made before the worker reaches A speak only the second message.
            texts_to_speech_2[key] = text;
        }

        private void doHandleSpeech()
        {
            while (is_continue)
            {

                // The key snapshot is taken once per pass, so keys added while speaking wait for
                // the next pass.
                var keys = texts_to_speech_2.Keys.ToArray();

                if (keys.Length > 0)
                {
                    speech.SetOutputToDefaultAudioDevice();
                    speech.Rate = 3;
                    for (int i = 0; i < keys.Length; i++)
                    {
                        string text;
                        if (texts_to_speech_2.TryRemove(keys[i], out text))
                        {

                            Prompt bpt = speech.SpeakAsync(text);

                            // SpeakAsync returns immediately, so this poll of IsCompleted every
                            // millisecond keeps messages from overlapping.
                            while (!bpt.IsCompleted)
                            {
                                Thread.Sleep(1);
                            }
                        }
                    }
                }




                Thread.Sleep(500);
            }
        }

        public void Dispose()
        {
            is_continue = false;
        }
    }
}
