/*
 * Forwards car and parking-lot requests to a platform-specific IBaseCar and turns each
 * asynchronous reply into an Action<int, string, string> call with status, msg and the raw reply
 * text. Every public method follows the same pattern. It creates a FarmResultListener holding a
 * parsing lambda, passes that listener's name as the last argument of the matching Impl call, and
 * if the call returns false it destroys the listener and calls back at once with (0, "", ""). The
 * singleton and its lazily built Impl are shared by all callers, so one implementation object
 * serves every request.
 */
using System;
using System.Collections.Generic;
using FarmLib.Basic;
using FarmLib.Car;
using UCommonModule;
using UnityEngine;

namespace FarmLib
{
    public class CarApi
    {
        /// <summary>
        /// Set on the first read of Instance and kept afterwards. The class declares no
        /// constructor, so C# supplies a public one, and new CarApi() still creates separate
        /// objects, each with its own _impl.
        /// </summary>
        private static CarApi _instance;

        /// <summary>
        /// Holds the implementation built by Impl on first use, which is then reused for every
        /// request made through this object.
        /// </summary>
        private IBaseCar _impl;
        public static CarApi Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new CarApi();
                }
                return _instance;
            }
        }
        private IBaseCar Impl
        {
            get
            {
                if (_impl == null)
                {
                    // Application.isEditor selects the editor class inside the Unity Editor. Every
                    // other runtime gets CarAndroidCN, whatever the platform.
                    if (Application.isEditor)
                    {
                        _impl = new CarEditor();
                    }
                    else
                    {
                        _impl = new CarAndroidCN();
                    }
                }
                return _impl;
            }
        }
        
        /// <summary>
        /// The listener must exist before the Impl call because its name is one of that call's
        /// arguments. The lambda runs only when a reply string is delivered to it. Results are
        /// always reported through action and never returned, and a null action is tolerated on
        /// every path.
        /// </summary>
        public void AddCarCountLimit(Action<int, string, string> action)
        {
            if (Impl == null) {if (action != null) action(0, "", "");}
            else
            {
                var share = FarmResultListener.newEvent("AddCarCountLimit",s =>
                {
                    // With no callback the reply is dropped without being parsed.
                    if (action == null) return;
                    // An empty or null reply is reported as status 0 with a fixed message, passing
                    // the empty text through as the raw value.
                    if (string.IsNullOrEmpty(s)){action(0,"return data is empty",s);return;}
                    // Any reply that does not deserialize to a string-keyed dictionary fails the
                    // as-cast, leaving res null.
                    var res = Json.Deserialize(s) as Dictionary<string, object>;
                    if (res == null) action(0,"json is null",s);
                    else
                    {
                        // Missing keys fall back to defaults. For example, the reply
                        // {"status":1,"msg":"ok"} gives action(1, "ok", raw), while {"msg":"x"}
                        // gives action(0, "x", raw). Callers can only tell a failed Impl call (0,
                        // "", "") from a status-0 reply by the empty msg and raw text.
                        action(res.optInt("status",0),res.optString("msg",""),s);
                    }
                });
                // A true return leaves the listener alive to receive the reply later, and the
                // caller gets no immediate callback.
                if(Impl.AddCarCountLimit(share.name)) return;
                // On a false return the listener created above is destroyed before the fallback
                // result is reported synchronously.
                GameObject.Destroy(share.gameObject);
                if (action != null) action(0, "", "");
            }
        }

        /// <summary>
        /// carId is passed through unchecked. Otherwise this follows the listener pattern of
        /// AddCarCountLimit, and status 0 covers both local failure and an unsuccessful reply.
        /// </summary>
        public void BuyCar(string carId,Action<int, string, string> action)
        {
            if (Impl == null) {if (action != null) action(0, "", "");}
            else
            {
                var share = FarmResultListener.newEvent("BuyCar",s =>
                {
                    if (action == null) return;
                    if (string.IsNullOrEmpty(s)){action(0,"return data is empty",s);return;}
                    var res = Json.Deserialize(s) as Dictionary<string, object>;
                    if (res == null) action(0,"json is null",s);
                    else
                    {
                        action(res.optInt("status",0),res.optString("msg",""),s);
                    }
                });
                if(Impl.BuyCar(carId,share.name)) return;
                GameObject.Destroy(share.gameObject);
                if (action != null) action(0, "", "");
            }
        }

        /// <summary>
        /// Takes no request data, so the listener name is the only argument the implementation
        /// receives.
        /// </summary>
        public void Cars(Action<int, string, string> action)
        {
            if (Impl == null) {if (action != null) action(0, "", "");}
            else
            {
                var share = FarmResultListener.newEvent("Cars",s =>
                {
                    if (action == null) return;
                    if (string.IsNullOrEmpty(s)){action(0,"return data is empty",s);return;}
                    var res = Json.Deserialize(s) as Dictionary<string, object>;
                    if (res == null) action(0,"json is null",s);
                    else
                    {
                        action(res.optInt("status",0),res.optString("msg",""),s);
                    }
                });
                if(Impl.Cars(share.name)) return;
                GameObject.Destroy(share.gameObject);
                if (action != null) action(0, "", "");
            }
        }

        /// <summary>
        /// carId and buyTime go to Impl unchanged, in that order, ahead of the listener name.
        /// </summary>
        public void CellCars(string carId, string buyTime,Action<int, string, string> action)
        {
            if (Impl == null) {if (action != null) action(0, "", "");}
            else
            {
                var share = FarmResultListener.newEvent("CellCars",s =>
                {
                    if (action == null) return;
                    if (string.IsNullOrEmpty(s)){action(0,"return data is empty",s);return;}
                    var res = Json.Deserialize(s) as Dictionary<string, object>;
                    if (res == null) action(0,"json is null",s);
                    else
                    {
                        action(res.optInt("status",0),res.optString("msg",""),s);
                    }
                });
                if(Impl.CellCars(carId,buyTime,share.name)) return;
                GameObject.Destroy(share.gameObject);
                if (action != null) action(0, "", "");
            }
        }

        /// <summary>
        /// All five strings, including pos and num, are forwarded as given. No parsing or range
        /// check happens here, so any validation is left to the implementation or the reply.
        /// </summary>
        public void EndPark(string targetUid, string carId, string buyTime, string pos, string num,Action<int, string, string> action)
        {
            if (Impl == null) {if (action != null) action(0, "", "");}
            else
            {
                var share = FarmResultListener.newEvent("EndPark",s =>
                {
                    if (action == null) return;
                    if (string.IsNullOrEmpty(s)){action(0,"return data is empty",s);return;}
                    var res = Json.Deserialize(s) as Dictionary<string, object>;
                    if (res == null) action(0,"json is null",s);
                    else
                    {
                        action(res.optInt("status",0),res.optString("msg",""),s);
                    }
                });
                if(Impl.EndPark(targetUid,carId,buyTime,pos,num,share.name)) return;
                GameObject.Destroy(share.gameObject);
                if (action != null) action(0, "", "");
            }
        }

        /// <summary>
        /// Same as EndPark but without num. The argument order must match IBaseCar.ParkCar, since
        /// all parameters are strings and a swap would still compile.
        /// </summary>
        public void ParkCar(string targetUid, string carId, string buyTime, string pos,Action<int, string, string> action)
        {
            if (Impl == null) {if (action != null) action(0, "", "");}
            else
            {
                var share = FarmResultListener.newEvent("ParkCar",s =>
                {
                    if (action == null) return;
                    if (string.IsNullOrEmpty(s)){action(0,"return data is empty",s);return;}
                    var res = Json.Deserialize(s) as Dictionary<string, object>;
                    if (res == null) action(0,"json is null",s);
                    else
                    {
                        action(res.optInt("status",0),res.optString("msg",""),s);
                    }
                });
                if(Impl.ParkCar(targetUid,carId,buyTime,pos,share.name)) return;
                GameObject.Destroy(share.gameObject);
                if (action != null) action(0, "", "");
            }
        }

        /// <summary>
        /// targetId is the only request argument here, forwarded as is.
        /// </summary>
        public void ParkLots(string targetId,Action<int, string, string> action)
        {
            if (Impl == null) {if (action != null) action(0, "", "");}
            else
            {
                var share = FarmResultListener.newEvent("ParkLots",s =>
                {
                    if (action == null) return;
                    if (string.IsNullOrEmpty(s)){action(0,"return data is empty",s);return;}
                    var res = Json.Deserialize(s) as Dictionary<string, object>;
                    if (res == null) action(0,"json is null",s);
                    else
                    {
                        action(res.optInt("status",0),res.optString("msg",""),s);
                    }
                });
                if(Impl.ParkLots(targetId,share.name)) return;
                GameObject.Destroy(share.gameObject);
                if (action != null) action(0, "", "");
            }
        }

        /// <summary>
        /// Takes the same parameter list as EndPark and forwards it in the same order.
        /// </summary>
        public void PleaseLeaveCar(string targetUid, string carId, string buyTime, string pos, string num, Action<int, string, string> action)
        {
            if (Impl == null) {if (action != null) action(0, "", "");}
            else
            {
                var share = FarmResultListener.newEvent("PleaseLeaveCar",s =>
                {
                    if (action == null) return;
                    if (string.IsNullOrEmpty(s)){action(0,"return data is empty",s);return;}
                    var res = Json.Deserialize(s) as Dictionary<string, object>;
                    if (res == null) action(0,"json is null",s);
                    else
                    {
                        action(res.optInt("status",0),res.optString("msg",""),s);
                    }
                });
                if(Impl.PleaseLeaveCar(targetUid,carId,buyTime,pos,num,share.name)) return;
                GameObject.Destroy(share.gameObject);
                if (action != null) action(0, "", "");
            }
        }

        /// <summary>
        /// pos is a string and is not converted or checked before being forwarded.
        /// </summary>
        public void UnLockParkLot(string pos, Action<int, string, string> action)
        {
            if (Impl == null) {if (action != null) action(0, "", "");}
            else
            {
                var share = FarmResultListener.newEvent("UnLockParkLot",s =>
                {
                    if (action == null) return;
                    if (string.IsNullOrEmpty(s)){action(0,"return data is empty",s);return;}
                    var res = Json.Deserialize(s) as Dictionary<string, object>;
                    if (res == null) action(0,"json is null",s);
                    else
                    {
                        action(res.optInt("status",0),res.optString("msg",""),s);
                    }
                });
                if(Impl.UnLockParkLot(pos,share.name)) return;
                GameObject.Destroy(share.gameObject);
                if (action != null) action(0, "", "");
            }
        }
        /// <summary>
        /// Differs from UnLockParkLot only in the Impl method called and the listener label.
        /// </summary>
        public void UpgradeParkLot(string pos, Action<int, string, string> action)
        {
            if (Impl == null) {if (action != null) action(0, "", "");}
            else
            {
                var share = FarmResultListener.newEvent("UpgradeParkLot",s =>
                {
                    if (action == null) return;
                    if (string.IsNullOrEmpty(s)){action(0,"return data is empty",s);return;}
                    var res = Json.Deserialize(s) as Dictionary<string, object>;
                    if (res == null) action(0,"json is null",s);
                    else
                    {
                        action(res.optInt("status",0),res.optString("msg",""),s);
                    }
                });
                // As in every method here, a false return falls back to the synchronous (0, "",
                // "") callback.
                if(Impl.UpgradeParkLot(pos,share.name)) return;
                GameObject.Destroy(share.gameObject);
                if (action != null) action(0, "", "");
            }
        }

    }
}
