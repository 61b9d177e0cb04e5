/*
 * Exposes the integer constants of the bound Java class EnRouteEvents: Listener* IDs and, for each
 * listener area, event codes grouped by prefix such as Tasks, Pickups or EnrouteManager. Inside
 * one prefix group the codes are distinct powers of two, so they combine as a mask:
 * EnrouteManagerLoginCompleted | EnrouteManagerStarted = 1 | 4 = 5, and 5 & 4 != 0. Codes repeat
 * across groups (AgentsAgentCreated and EnrouteManagerLoggedOut are both 2), so a code only has
 * meaning next to its area. The Listener* IDs are plain integers, not bits: ListenerAgents is 3,
 * which equals ListenerEnrouteManager | ListenerTasks.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace com.belrovo.enroute.android.api
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='EnRouteEvents']"
    [global::Android.Runtime.Register("com/belrovo/enroute/android/api/EnRouteEvents", DoNotGenerateAcw = true)]
    public class EnRouteEvents : global::Java.Lang.Object
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='EnRouteEvents']/field[@name='ACTIVE_AGENTS_AGENT_LIST_CHANGED']"
        [Register("ACTIVE_AGENTS_AGENT_LIST_CHANGED")]
        public const int ActiveAgentsAgentListChanged = (int) 1;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='EnRouteEvents']/field[@name='ACTIVE_AGENTS_AGENT_REGISTERED']"
        [Register("ACTIVE_AGENTS_AGENT_REGISTERED")]
        public const int ActiveAgentsAgentRegistered = (int) 2;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='EnRouteEvents']/field[@name='AGENTS_AGENT_CREATED']"
        [Register("AGENTS_AGENT_CREATED")]
        public const int AgentsAgentCreated = (int) 2;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='EnRouteEvents']/field[@name='AGENTS_AGENT_CREATION_FAILED']"
        [Register("AGENTS_AGENT_CREATION_FAILED")]
        public const int AgentsAgentCreationFailed = (int) 4;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='EnRouteEvents']/field[@name='AGENTS_AGENT_LIST_CHANGED']"
        [Register("AGENTS_AGENT_LIST_CHANGED")]
        public const int AgentsAgentListChanged = (int) 1;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='EnRouteEvents']/field[@name='AGENTS_AGENT_UPDATED']"
        [Register("AGENTS_AGENT_UPDATED")]
        public const int AgentsAgentUpdated = (int) 8;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='EnRouteEvents']/field[@name='AGENTS_AGENT_UPDATE_FAILED']"
        [Register("AGENTS_AGENT_UPDATE_FAILED")]
        public const int AgentsAgentUpdateFailed = (int) 16;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='EnRouteEvents']/field[@name='ENROUTE_MANAGER_AUTHENTICATION_NEEDED']"
        [Register("ENROUTE_MANAGER_AUTHENTICATION_NEEDED")]
        public const int EnrouteManagerAuthenticationNeeded = (int) 64;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='EnRouteEvents']/field[@name='ENROUTE_MANAGER_LOGGED_OUT']"
        [Register("ENROUTE_MANAGER_LOGGED_OUT")]
        public const int EnrouteManagerLoggedOut = (int) 2;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='EnRouteEvents']/field[@name='ENROUTE_MANAGER_LOGIN_COMPLETED']"
        [Register("ENROUTE_MANAGER_LOGIN_COMPLETED")]
        public const int EnrouteManagerLoginCompleted = (int) 1;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='EnRouteEvents']/field[@name='ENROUTE_MANAGER_ORG_CONFIG_UPDATED']"
        [Register("ENROUTE_MANAGER_ORG_CONFIG_UPDATED")]
        public const int EnrouteManagerOrgConfigUpdated = (int) 128;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='EnRouteEvents']/field[@name='ENROUTE_MANAGER_SELF_AGENT_UPDATED']"
        [Register("ENROUTE_MANAGER_SELF_AGENT_UPDATED")]
        public const int EnrouteManagerSelfAgentUpdated = (int) 256;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='EnRouteEvents']/field[@name='ENROUTE_MANAGER_SHOW_NOTIFICATION']"
        [Register("ENROUTE_MANAGER_SHOW_NOTIFICATION")]
        public const int EnrouteManagerShowNotification = (int) 32;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='EnRouteEvents']/field[@name='ENROUTE_MANAGER_STARTED']"
        [Register("ENROUTE_MANAGER_STARTED")]
        public const int EnrouteManagerStarted = (int) 4;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='EnRouteEvents']/field[@name='ENROUTE_MANAGER_STOPPED']"
        [Register("ENROUTE_MANAGER_STOPPED")]
        public const int EnrouteManagerStopped = (int) 8;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='EnRouteEvents']/field[@name='ENROUTE_MANAGER_SYNCED']"
        [Register("ENROUTE_MANAGER_SYNCED")]
        public const int EnrouteManagerSynced = (int) 16;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='EnRouteEvents']/field[@name='ETA_PLANNER_ETAS_UPDATED']"
        [Register("ETA_PLANNER_ETAS_UPDATED")]
        public const int EtaPlannerEtasUpdated = (int) 1;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='EnRouteEvents']/field[@name='LISTENER_ACTIVE_AGENTS']"
        [Register("LISTENER_ACTIVE_AGENTS")]
        public const int ListenerActiveAgents = (int) 6;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='EnRouteEvents']/field[@name='LISTENER_AGENTS']"
        [Register("LISTENER_AGENTS")]
        public const int ListenerAgents = (int) 3;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='EnRouteEvents']/field[@name='LISTENER_ENROUTE_MANAGER']"
        [Register("LISTENER_ENROUTE_MANAGER")]
        public const int ListenerEnrouteManager = (int) 1;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='EnRouteEvents']/field[@name='LISTENER_ETA_PLANNER']"
        [Register("LISTENER_ETA_PLANNER")]
        public const int ListenerEtaPlanner = (int) 7;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='EnRouteEvents']/field[@name='LISTENER_PICKUPS']"
        [Register("LISTENER_PICKUPS")]
        public const int ListenerPickups = (int) 8;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='EnRouteEvents']/field[@name='LISTENER_SESSIONS']"
        [Register("LISTENER_SESSIONS")]
        public const int ListenerSessions = (int) 4;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='EnRouteEvents']/field[@name='LISTENER_TASKS']"
        [Register("LISTENER_TASKS")]
        public const int ListenerTasks = (int) 2;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='EnRouteEvents']/field[@name='PICKUPS_PICKUP_ACCEPTED']"
        [Register("PICKUPS_PICKUP_ACCEPTED")]
        public const int PickupsPickupAccepted = (int) 2;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='EnRouteEvents']/field[@name='PICKUPS_PICKUP_ASSIGNED']"
        [Register("PICKUPS_PICKUP_ASSIGNED")]
        public const int PickupsPickupAssigned = (int) 64;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='EnRouteEvents']/field[@name='PICKUPS_PICKUP_ASSIGN_FAILED']"
        [Register("PICKUPS_PICKUP_ASSIGN_FAILED")]
        public const int PickupsPickupAssignFailed = (int) 128;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='EnRouteEvents']/field[@name='PICKUPS_PICKUP_CARD_MESSAGE_CHANGED']"
        [Register("PICKUPS_PICKUP_CARD_MESSAGE_CHANGED")]
        public const int PickupsPickupCardMessageChanged = (int) 256;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='EnRouteEvents']/field[@name='PICKUPS_PICKUP_CARD_MESSAGE_STATUS']"
        [Register("PICKUPS_PICKUP_CARD_MESSAGE_STATUS")]
        public const int PickupsPickupCardMessageStatus = (int) 512;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='EnRouteEvents']/field[@name='PICKUPS_PICKUP_COMPLETED']"
        [Register("PICKUPS_PICKUP_COMPLETED")]
        public const int PickupsPickupCompleted = (int) 4;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='EnRouteEvents']/field[@name='PICKUPS_PICKUP_FAILED_TO_COMPLETE']"
        [Register("PICKUPS_PICKUP_FAILED_TO_COMPLETE")]
        public const int PickupsPickupFailedToComplete = (int) 8;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='EnRouteEvents']/field[@name='PICKUPS_PICKUP_LIST_CHANGED']"
        [Register("PICKUPS_PICKUP_LIST_CHANGED")]
        public const int PickupsPickupListChanged = (int) 1;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='EnRouteEvents']/field[@name='PICKUPS_PICKUP_PHASE_UPDATED']"
        [Register("PICKUPS_PICKUP_PHASE_UPDATED")]
        public const int PickupsPickupPhaseUpdated = (int) 16;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='EnRouteEvents']/field[@name='PICKUPS_PICKUP_PHASE_UPDATE_FAILED']"
        [Register("PICKUPS_PICKUP_PHASE_UPDATE_FAILED")]
        public const int PickupsPickupPhaseUpdateFailed = (int) 32;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='EnRouteEvents']/field[@name='PICKUPS_PICKUP_TICKET_AVAILABLE']"
        [Register("PICKUPS_PICKUP_TICKET_AVAILABLE")]
        public const int PickupsPickupTicketAvailable = (int) 1024;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='EnRouteEvents']/field[@name='SESSIONS_SESSION_ACTIVE_TASK_CHANGED']"
        [Register("SESSIONS_SESSION_ACTIVE_TASK_CHANGED")]
        public const int SessionsSessionActiveTaskChanged = (int) 32;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='EnRouteEvents']/field[@name='SESSIONS_SESSION_ACTIVE_TASK_PHASE_CHANGED']"
        [Register("SESSIONS_SESSION_ACTIVE_TASK_PHASE_CHANGED")]
        public const int SessionsSessionActiveTaskPhaseChanged = (int) 64;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='EnRouteEvents']/field[@name='SESSIONS_SESSION_COMPLETED']"
        [Register("SESSIONS_SESSION_COMPLETED")]
        public const int SessionsSessionCompleted = (int) 8;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='EnRouteEvents']/field[@name='SESSIONS_SESSION_COMPLETION_FAILED']"
        [Register("SESSIONS_SESSION_COMPLETION_FAILED")]
        public const int SessionsSessionCompletionFailed = (int) 16;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='EnRouteEvents']/field[@name='SESSIONS_SESSION_LIST_CHANGED']"
        [Register("SESSIONS_SESSION_LIST_CHANGED")]
        public const int SessionsSessionListChanged = (int) 1;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='EnRouteEvents']/field[@name='SESSIONS_SESSION_STARTED']"
        [Register("SESSIONS_SESSION_STARTED")]
        public const int SessionsSessionStarted = (int) 2;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='EnRouteEvents']/field[@name='SESSIONS_SESSION_START_FAILED']"
        [Register("SESSIONS_SESSION_START_FAILED")]
        public const int SessionsSessionStartFailed = (int) 4;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='EnRouteEvents']/field[@name='TASKS_OPERATION_COMPLETED']"
        [Register("TASKS_OPERATION_COMPLETED")]
        public const int TasksOperationCompleted = (int) 8;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='EnRouteEvents']/field[@name='TASKS_OPERATION_COMPLETION_FAILED']"
        [Register("TASKS_OPERATION_COMPLETION_FAILED")]
        public const int TasksOperationCompletionFailed = (int) 16;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='EnRouteEvents']/field[@name='TASKS_OPERATION_TICKET_CHANGED']"
        [Register("TASKS_OPERATION_TICKET_CHANGED")]
        public const int TasksOperationTicketChanged = (int) 64;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='EnRouteEvents']/field[@name='TASKS_TASK_CARD_MESSAGE_CHANGED']"
        [Register("TASKS_TASK_CARD_MESSAGE_CHANGED")]
        public const int TasksTaskCardMessageChanged = (int) 512;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='EnRouteEvents']/field[@name='TASKS_TASK_CARD_MESSAGE_STATUS']"
        [Register("TASKS_TASK_CARD_MESSAGE_STATUS")]
        public const int TasksTaskCardMessageStatus = (int) 1024;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='EnRouteEvents']/field[@name='TASKS_TASK_LIST_CHANGED']"
        [Register("TASKS_TASK_LIST_CHANGED")]
        public const int TasksTaskListChanged = (int) 1;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='EnRouteEvents']/field[@name='TASKS_TASK_METADATA_UPDATE_FAILED']"
        [Register("TASKS_TASK_METADATA_UPDATE_FAILED")]
        public const int TasksTaskMetadataUpdateFailed = (int) 256;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='EnRouteEvents']/field[@name='TASKS_TASK_METADATA_UPDATE_SUCCEEDED']"
        [Register("TASKS_TASK_METADATA_UPDATE_SUCCEEDED")]
        public const int TasksTaskMetadataUpdateSucceeded = (int) 128;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='EnRouteEvents']/field[@name='TASKS_TASK_PHASE_CHANGED']"
        [Register("TASKS_TASK_PHASE_CHANGED")]
        public const int TasksTaskPhaseChanged = (int) 32;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='EnRouteEvents']/field[@name='TASKS_TASK_STARTED']"
        [Register("TASKS_TASK_STARTED")]
        public const int TasksTaskStarted = (int) 2;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.enroute.android.api']/class[@name='EnRouteEvents']/field[@name='TASKS_TASK_START_FAILED']"
        [Register("TASKS_TASK_START_FAILED")]
        public const int TasksTaskStartFailed = (int) 4;

        /// <summary>
        /// Native handle of the Java class bound to EnRouteEvents, read from _members. EE declares
        /// its own class_ref with new, so each type reports its own Java class instead of sharing
        /// this one.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Overrides the base lookup table, so member access that the Java.Lang.Object plumbing
        /// makes for this instance uses the EnRouteEvents entries in _members. A subclass such as
        /// EE overrides it again to point at its own table.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report the Java class and managed type this binding
        /// declares, for runtime code that compares them against an instance's actual type. This
        /// lets an EE or other subclass instance be told apart from a plain EnRouteEvents.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// ManagedPeerType is the typeof(EnRouteEvents) given when _members is built, not
        /// GetType(), so the value stays the same for subclass instances that do not override it.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists. javaReference is the JNI
        /// reference, and transfer says whether this peer takes ownership of it or leaves it with
        /// the caller. The body adds nothing to the base constructor, so no Java object is created
        /// here.
        /// </summary>
        protected EnRouteEvents (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java object through the no-argument constructor, whose JNI signature is
        /// ()V. The base call passes IntPtr.Zero with DoNotTransfer, so the peer starts without a
        /// Java object, and the steps below create one and attach it.
        /// </summary>
        [Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
        public unsafe EnRouteEvents () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already non-zero when the runtime is constructing this peer for a Java
            // object that exists. Returning here keeps the peer bound to that object instead of
            // allocating a second one.
            if (Handle != IntPtr.Zero)
                return;

            // Creation starts for GetType() rather than for EnRouteEvents, so a subclass instance
            // is created for its own type. The returned value carries a local JNI reference.
            var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // Binds that reference to this peer. TransferLocalRef hands ownership of the local
            // reference to the peer, so nothing here releases it, and Handle becomes non-zero.
            SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
            // Comes after SetHandle because it completes construction with this peer, which by now
            // holds the Java object from the previous step.
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Per-type JNI lookup table keyed by the Java class name and typeof(EnRouteEvents); every
        /// property above reads from it. Being static readonly, it is assigned during type
        /// initialization, before any instance member can run.
        /// </summary>
        internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/belrovo/enroute/android/api/EnRouteEvents", typeof (EnRouteEvents));

    }
}
