/*
 * Exposes save-archive operations (read, remove, write, write-new, and read another id's archive)
 * as callback-style calls that forward to a platform backend picked lazily. Each call creates a
 * FarmResultListener event object and passes that object's name to the backend. The backend's
 * reply string later reaches the listener lambda, which parses it as JSON and reduces it to
 * status, msg and the raw text. If the backend refuses the request, the listener is destroyed and
 * the caller is answered with status 0 at once. Callers reach all of this through the shared
 * Instance.
 */
using System;
using System.Collections.Generic;
using FarmLib.Archive;
using FarmLib.Basic;
using UCommonModule;
using UnityEngine;

namespace FarmLib
{
    public class ArchiveApi
    {
        /// <summary>
        /// Created on first access and held in a static field for the rest of the process, since
        /// nothing shown resets it.
        /// </summary>
        public static ArchiveApi Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new ArchiveApi();
                }

                return _instance;
            }
        }

        private static ArchiveApi _instance;
        private IBaseArchive _impl;

        /// <summary>
        /// The backend is chosen once, on first use. Inside the Unity editor it is ArchiveEditor;
        /// in any built player it is ArchiveAndroidCN, whatever the platform.
        /// </summary>
        private IBaseArchive Impl
        {
            get
            {
                if (_impl == null)
                {
                    if (Application.isEditor)
                    {
                        _impl = new ArchiveEditor();
                    }
                    else
                    {
                        _impl = new ArchiveAndroidCN();
                    }
                }


                return _impl;
            }
        }

        /// <summary>
        /// The action receives (status, msg, raw reply). Status 0 with an empty msg means the
        /// request never started. Status 0 with "return data is empty" or "json is null" means the
        /// reply could not be read. Otherwise status and msg come from the reply's "status" and
        /// "msg" fields. For example, the reply {"status":1,"msg":"ok"} produces action(1, "ok",
        /// reply).
        /// </summary>
        public void GetArchive(string archiveType, Action<int, string, string> action)
        {
            if (Impl == null)
            {
                if (action != null) action(0, "", "");
                return;
            }

            // The backend receives this listener's name rather than the callback itself, so the
            // lambda only runs if a reply is later routed to this object.
            var tmp = FarmResultListener.newEvent("GetArchive",
                s =>
                {
                    if (action == null) return;
                    if (string.IsNullOrEmpty(s))
                    {
                        action(0, "return data is empty", s);
                        return;
                    }

                    // A reply that is valid JSON but not an object, such as an array, also casts
                    // to null and takes this branch.
                    var json = Json.Deserialize(s) as Dictionary<string, object>;
                    if (json == null)
                    {
                        action(0, "json is null", s);
                        return;
                    }

                    action(json.optInt("status"), json.optString("msg"), s);
                });

            // True means the request is in flight and the listener must stay alive for the reply.
            // False means no reply is coming, so the listener is removed and the caller is
            // answered synchronously.
            if (Impl.GetArchive(archiveType, tmp.name))
            {
                return;
            }

            GameObject.Destroy(tmp.gameObject);
            if (action != null) action(0, "", "");
        }

        /// <summary>
        /// Follows the same flow as GetArchive. The backend receives only the listener name, so
        /// what gets removed is decided entirely there.
        /// </summary>
        public void RmArchive(Action<int, string, string> action)
        {
            if (Impl == null)
            {
                if (action != null) action(0, "", "");
                return;
            }

            var tmp = FarmResultListener.newEvent("RmArchive",
                s =>
                {
                    if (action == null) return;
                    if (string.IsNullOrEmpty(s))
                    {
                        action(0, "return data is empty", s);
                        return;
                    }

                    var json = Json.Deserialize(s) as Dictionary<string, object>;
                    if (json == null)
                    {
                        action(0, "json is null", s);
                        return;
                    }

                    action(json.optInt("status"), json.optString("msg"), s);
                });

            if (Impl.RmArchive(tmp.name))
            {
                return;
            }

            GameObject.Destroy(tmp.gameObject);
            if (action != null) action(0, "", "");
        }


        /// <summary>
        /// The data string is handed to the backend unchanged; its format is not checked here.
        /// </summary>
        public void SetArchive(string data, Action<int, string, string> action)
        {
            if (Impl == null)
            {
                if (action != null) action(0, "", "");
                return;
            }

            var tmp = FarmResultListener.newEvent("SetArchive",
                s =>
                {
                    if (action == null) return;
                    if (string.IsNullOrEmpty(s))
                    {
                        action(0, "return data is empty", s);
                        return;
                    }

                    var json = Json.Deserialize(s) as Dictionary<string, object>;
                    if (json == null)
                    {
                        action(0, "json is null", s);
                        return;
                    }

                    action(json.optInt("status"), json.optString("msg"), s);
                });

            if (Impl.SetArchive(data, tmp.name))
            {
                return;
            }

            GameObject.Destroy(tmp.gameObject);
            if (action != null) action(0, "", "");
        }

        /// <summary>
        /// Handled exactly like SetArchive; only the backend entry point and the listener label
        /// differ.
        /// </summary>
        public void SetArchiveNew(string data, Action<int, string, string> action)
        {
            if (Impl == null)
            {
                if (action != null) action(0, "", "");
                return;
            }

            var tmp = FarmResultListener.newEvent("SetArchiveNew",
                s =>
                {
                    if (action == null) return;
                    if (string.IsNullOrEmpty(s))
                    {
                        action(0, "return data is empty", s);
                        return;
                    }

                    var json = Json.Deserialize(s) as Dictionary<string, object>;
                    if (json == null)
                    {
                        action(0, "json is null", s);
                        return;
                    }

                    action(json.optInt("status"), json.optString("msg"), s);
                });

            if (Impl.SetArchiveNew(data, tmp.name))
            {
                return;
            }

            GameObject.Destroy(tmp.gameObject);
            if (action != null) action(0, "", "");
        }


        /// <summary>
        /// Like GetArchive, but also passes targetId so the backend can read the archive belonging
        /// to that id.
        /// </summary>
        public void GetTargetArchive(string targetId, string archiveType, Action<int, string, string> action)
        {
            if (Impl == null)
            {
                if (action != null) action(0, "", "");
                return;
            }

            var tmp = FarmResultListener.newEvent("GetTargetArchive",
                s =>
                {
                    if (action == null) return;
                    if (string.IsNullOrEmpty(s))
                    {
                        action(0, "return data is empty", s);
                        return;
                    }

                    var json = Json.Deserialize(s) as Dictionary<string, object>;
                    if (json == null)
                    {
                        action(0, "json is null", s);
                        return;
                    }

                    action(json.optInt("status"), json.optString("msg"), s);
                });

            if (Impl.GetTargetArchive(targetId, archiveType, tmp.name))
            {
                return;
            }

            // This is the same early-failure path as the other methods: no listener remains and
            // the caller gets status 0 with an empty message.
            GameObject.Destroy(tmp.gameObject);
            if (action != null) action(0, "", "");
        }
    }
}
