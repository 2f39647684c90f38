using System;
using System.Reflection;
using System.Runtime.InteropServices;
using GalneNix.Stubs;
using Xunit;

namespace GalneNix.Tests
{
    /// <summary>
    /// The rules the services rest on: how the event providers advise and release sinks, how a sink
    /// without the raised event's handler answers, and how a provider fails.
    /// </summary>
    public class ProviderRuleTests
    {
        [Fact]
        public void EachAddAdvisesASinkAndTheLastRemoveReleasesThePoint()
        {
            // Connections starts at 0 and goes up by one for each sink advised on this control's
            // only connection point.
            var control = new ControlStandIn(typeof(_INautilusFilterControlEvents));
            var events = control.Events<_INautilusFilterControlEvents_Event>();
            var filters = control.Service<INautilusFilter>();
            ((INautilusFilterControl)control).SetupDelegation(this);
            _INautilusFilterControlEvents_OnGetFilterWhereStatementEventHandler where = (double filter, out string clause) => clause = "ID = " + filter;
            _INautilusFilterControlEvents_OnPromptForFilterWhereStatementEventHandler prompt = (double filter, bool force, out string clause) => clause = "asked";
            _INautilusFilterControlEvents_OnGetFilterWhereStatementEventHandler neverAdded = (double filter, out string clause) => clause = "never";

            // Adding the same delegate twice advises two sinks, and the prompt handler a third, so
            // the count is 3 rather than 2.
            events.OnGetFilterWhereStatement += where;
            events.OnGetFilterWhereStatement += where;
            events.OnPromptForFilterWhereStatement += prompt;
            Assert.Equal(3, control.Connections);

            // A delegate that was never added is held by no sink, so nothing is unadvised and the
            // count stays 3.
            events.OnGetFilterWhereStatement -= neverAdded;
            Assert.Equal(3, control.Connections);

            // One removal of where unadvises only one of its two sinks. The other still answers,
            // so filter 5 gives "ID = 5".
            events.OnGetFilterWhereStatement -= where;
            Assert.Equal(2, control.Connections);
            Assert.Equal("ID = 5", filters.GetFilterWhereStatement(5));

            events.OnGetFilterWhereStatement -= where;
            events.OnPromptForFilterWhereStatement -= prompt;
            Assert.Equal(0, control.Connections);
            // Removing once more after the count reaches 0 finds no sink, and the test expects no
            // exception.
            events.OnGetFilterWhereStatement -= where;

            // After the last remove, a fresh add advises again, so the provider still works once
            // emptied; filter 6 then gives "ID = 6".
            events.OnGetFilterWhereStatement += where;
            Assert.Equal(1, control.Connections);
            Assert.Equal("ID = 6", filters.GetFilterWhereStatement(6));
            events.OnGetFilterWhereStatement -= where;
            Assert.Equal(0, control.Connections);
        }

        [Fact]
        public void EventSyntaxProviderFollowsTheSameAddAndRemoveRules()
        {
            // This test makes no SetupDelegation call, and Raise calls the event on the advised
            // sinks directly.
            var control = new ControlStandIn(typeof(_INautilusSystemControlEvents));
            var events = control.Events<_INautilusSystemControlEvents_Event>();
            _INautilusSystemControlEvents_OnGetVersionEventHandler version = () => "6.1";

            events.OnGetVersion += version;
            events.OnGetVersion += version;
            Assert.Equal(2, control.Connections);
            events.OnGetVersion -= version;
            Assert.Equal(1, control.Connections);
            events.OnGetVersion -= version;
            Assert.Equal(0, control.Connections);

            events.OnGetVersion += version;
            // Raise returns the value of the handler the sink forwards to, here the lambda's
            // "6.1".
            Assert.Equal("6.1", control.Raise("OnGetVersion", new object[0]));
            events.OnGetVersion -= version;
            Assert.Equal(0, control.Connections);
        }

        [Fact]
        public void DisposeUnadvisesEverySink()
        {
            var system = new ControlStandIn(typeof(_INautilusSystemControlEvents));
            var systemEvents = system.Events<_INautilusSystemControlEvents_Event>();
            systemEvents.OnGetProduct += () => "Lab";
            systemEvents.OnGetCompany += () => "Lab Ltd";

            var note = new ControlStandIn(typeof(_INautilusNoteControlEvents));
            var noteEvents = note.Events<_INautilusNoteControlEvents_Event>();
            noteEvents.OnDeleteNote += (double entity, double id, out string errors, out bool done) => { errors = null; done = true; };
            noteEvents.OnReadTextNote += (double entity, double id, out string errors, out string text) => { errors = null; text = ""; };

            var config = new ControlStandIn(typeof(_INautilusConfigControlEvents));
            var configEvents = config.Events<_INautilusConfigControlEvents_Event>();
            configEvents.OnGetStringItem += item => item;
            configEvents.OnCheckSecurity += item => true;
            // Two handlers on each of three controls make 2 + 2 + 2 = 6 sinks in all.
            Assert.Equal(6, system.Connections + note.Connections + config.Connections);

            ((IDisposable)systemEvents).Dispose();
            ((IDisposable)noteEvents).Dispose();
            ((IDisposable)configEvents).Dispose();
            // Dispose on each provider unadvised all of its sinks at once, without a single -= for
            // any handler.
            Assert.Equal(0, system.Connections);
            Assert.Equal(0, note.Connections);
            Assert.Equal(0, config.Connections);

            // Both fields were left null, so the next add looks the connection point up again.
            configEvents.OnGetStringItem += item => item + "!";
            // Raise passes "a" to the newly added handler, which answers "a!", showing that the
            // re-add reached the connection point.
            Assert.Equal("a!", config.Raise("OnGetStringItem", new object[] { "a" }));
        }

        [Fact]
        public void SinksWithoutTheRaisedHandlerAnswerNothing()
        {
            var user = new ControlStandIn(typeof(_INautilusUserControlEvents));
            var userEvents = user.Events<_INautilusUserControlEvents_Event>();
            _INautilusUserControlEvents_OnGetRoleNameEventHandler role = () => "chemist";
            _INautilusUserControlEvents_OnGetOperatorIdEventHandler operatorId = () => 42;
            userEvents.OnGetRoleName += role;
            userEvents.OnGetOperatorId += operatorId;
            ((INautilusUserControl)user).SetupDelegation(this);
            var service = user.Service<INautilusUser>();
            // Each call goes to the sink whose handler matches. The operator id comes back as the
            // double 42.0, although the handler returns the int 42.
            Assert.Equal("chemist", service.GetRoleName());
            Assert.Equal(42.0, service.GetOperatorId());
            // No handler was added for the workstation name, so this query answers null.
            Assert.Null(service.GetWorkstationName());
            // No sink handles OnGetRoleId, and the test expects the raise to answer 0.0.
            Assert.Equal(0.0, user.Raise("OnGetRoleId", new object[0]));

            var db = new ControlStandIn(typeof(_INautilusDBConnectionControlEvents));
            var dbEvents = db.Events<_INautilusDBConnectionControlEvents_Event>();
            _INautilusDBConnectionControlEvents_OnGetUsernameEventHandler username = (out string name) => name = "ann";
            _INautilusDBConnectionControlEvents_OnGetServerNameEventHandler server = (out string name) => name = "lims01";
            dbEvents.OnGetUsername += username;
            dbEvents.OnGetServerName += server;
            ((INautilusDBConnectionControl)db).SetupDelegation(this);
            var connection = db.Service<INautilusDBConnection>();
            Assert.Equal("ann", connection.GetUsername());
            Assert.Equal("lims01", connection.GetServerName());
            var password = new object[] { "unchanged" };
            // No handler was added for OnGetPassword, so the by-reference slot keeps the value
            // that was passed in.
            db.Raise("OnGetPassword", password);
            Assert.Equal("unchanged", password[0]);

            userEvents.OnGetRoleName -= role;
            userEvents.OnGetOperatorId -= operatorId;
            dbEvents.OnGetUsername -= username;
            dbEvents.OnGetServerName -= server;
            // Each remove unadvised its own sink, leaving no sink on either control.
            Assert.Equal(0, user.Connections + db.Connections);
        }

        [Fact]
        public void ProviderFailsWithoutItsConnectionPointOrContainer()
        {
            var user = new ControlStandIn(typeof(_INautilusUserControlEvents));
            // The control only has the user connection point, while the note provider asks for its
            // own. The first add therefore throws a COMException with the error code checked
            // below.
            var events = user.Events<_INautilusNoteControlEvents_Event>();
            var failure = Assert.Throws<COMException>(() => events.OnDeleteNote += (double entity, double id, out string errors, out bool done) => { errors = null; done = true; });
            Assert.Equal(unchecked((int)0x80040200), failure.ErrorCode);
            // The failed add leaves no sink advised.
            Assert.Equal(0, user.Connections);

            Type provider = typeof(_INautilusNoteControlEvents).Assembly.GetType("GalneNix._INautilusNoteControlEvents_EventProvider");
            // The provider is built through reflection with a plain object as its container. Its
            // constructor throws an InvalidCastException, which reflection wraps in a
            // TargetInvocationException.
            var wrong = Assert.Throws<TargetInvocationException>(() => Activator.CreateInstance(provider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { new object() }, null));
            Assert.IsType<InvalidCastException>(wrong.InnerException);
        }
    }
}
