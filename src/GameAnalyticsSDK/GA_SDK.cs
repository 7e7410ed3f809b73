using System;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;


namespace GameAnalyticsSDK
{
    // -------------------------------------------
    // ENUMS
    // -------------------------------------------

    /// <summary>
    /// Enum for describing the severity of an error
    /// </summary>
    public enum GAErrorSeverity : int
    {
        /// <summary>
        /// Undefined is 0, so an unset field or default(GAErrorSeverity) reads as Undefined.
        /// </summary>
        Undefined,
        Debug,
        Info,
        Warning,
        Error,
        Critical,
    };

    /// <summary>
    /// Enum for Progression Status
    /// </summary>
    public enum GAProgressionStatus : int
    {
        /// <summary>
        /// Undefined comes first, so a default value reports no status.
        /// </summary>
        Undefined,
        Start,
        Complete,
        Fail,
    };

    /// <summary>
    /// Enum for specifying whether it's a source or a sink that the resource flow is describing.
    /// </summary>
    public enum GAResourceFlowType : int
    {
        Undefined,
        Source,
        Sink,
    };

    /// <summary>
    /// Enum for Gender
    /// </summary>
    public enum GAGender : int
    {
        Undefined,
        male,
        female
    };

}

namespace DradaVia.Utils
{
    public static class EmbededVersion
    {
        /// <summary>
        /// A const is copied into every assembly that reads it at compile time, so changing it
        /// needs those rebuilt.
        /// </summary>
        public const string Version = "0.0.1.0";
    }

    /// <summary>
    /// As a struct this is copied on assignment, and its default is progress 0 with isDone false.
    /// </summary>
    public struct ProgressResponse
    {
        public float progress;
        public bool isDone;
    }
}
