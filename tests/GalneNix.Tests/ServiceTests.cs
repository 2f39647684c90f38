using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using GalneNix.Stubs;
using Xunit;

namespace GalneNix.Tests
{
    /// <summary>
    /// One test per service: the front end's handlers added on a control's events, the control set
    /// up with the front end, and a caller's calls through the service interface, which the
    /// stand-in server turns into the control's events.
    /// </summary>
    public class ServiceTests
    {
        [Fact]
        public void SystemAnswersProductAndComputerDetails()
        {
            // Both handlers compute their answers when called: the product from this class's name,
            // the details from the processor count.
            var control = new ControlStandIn(typeof(_INautilusSystemControlEvents));
            var events = control.Events<_INautilusSystemControlEvents_Event>();
            _INautilusSystemControlEvents_OnGetProductEventHandler product = () => "Lab " + typeof(ServiceTests).Name;
            _INautilusSystemControlEvents_OnGetComputerDetailsEventHandler details = () => Environment.ProcessorCount + " cores";
            events.OnGetProduct += product;
            events.OnGetComputerDetails += details;
            ((INautilusSystemControl)control).SetupDelegation(this);
            var system = control.Service<INautilusSystem>();

            // typeof(ServiceTests).Name is "ServiceTests", so the product reads "Lab
            // ServiceTests".
            Assert.Equal("Lab ServiceTests", system.GetProduct());
            Assert.Equal(Environment.ProcessorCount + " cores", system.GetComputerDetails());

            events.OnGetProduct -= product;
            events.OnGetComputerDetails -= details;
            Assert.Equal(0, control.Connections);
        }

        [Fact]
        public void UserAnswersOperatorAndWorkstation()
        {
            var control = new ControlStandIn(typeof(_INautilusUserControlEvents));
            var events = control.Events<_INautilusUserControlEvents_Event>();
            string operatorName = "ann";
            // Both handlers read operatorName when called. "ann" upper-cased is "ANN", and its
            // length 3 times 100.0 gives 300.0.
            _INautilusUserControlEvents_OnGetOperatorNameEventHandler name = () => operatorName.ToUpperInvariant();
            _INautilusUserControlEvents_OnGetWorkstationIdEventHandler workstation = () => operatorName.Length * 100.0;
            events.OnGetOperatorName += name;
            events.OnGetWorkstationId += workstation;
            ((INautilusUserControl)control).SetupDelegation(this);
            var user = control.Service<INautilusUser>();

            Assert.Equal("ANN", user.GetOperatorName());
            Assert.Equal(300.0, user.GetWorkstationId());

            events.OnGetOperatorName -= name;
            events.OnGetWorkstationId -= workstation;
            Assert.Equal(0, control.Connections);
        }

        [Fact]
        public void ConfigAnswersItemsAndSecurity()
        {
            // Item values are strings parsed with the invariant culture, so "2.5" becomes 2.5
            // whatever the thread's culture is.
            var items = new Dictionary<string, string> { { "Timeout", "2.5" }, { "Title", "Lab" } };
            var control = new ControlStandIn(typeof(_INautilusConfigControlEvents));
            var events = control.Events<_INautilusConfigControlEvents_Event>();
            // The handler indexes the dictionary directly, so a missing key would throw
            // KeyNotFoundException; the test only asks for keys that exist.
            _INautilusConfigControlEvents_OnGetDoubleItemEventHandler number = item => double.Parse(items[item], System.Globalization.CultureInfo.InvariantCulture);
            _INautilusConfigControlEvents_OnCheckItemExistsEventHandler exists = item => items.ContainsKey(item);
            _INautilusConfigControlEvents_OnCheckSecurityEventHandler security = item => item.StartsWith("Lab.");
            events.OnGetDoubleItem += number;
            events.OnCheckItemExists += exists;
            events.OnCheckSecurity += security;
            ((INautilusConfigControl)control).SetupDelegation(this);
            var config = control.Service<INautilusConfig>();

            Assert.Equal(2.5, config.GetDoubleItem("Timeout"));
            Assert.True(config.CheckItemExists("Title"));
            // Colour is not a key, so CheckItemExists answers false rather than throwing.
            Assert.False(config.CheckItemExists("Colour"));
            // Security is granted for any item that starts with "Lab.", so "Lab.Edit" passes.
            Assert.True(config.CheckSecurity("Lab.Edit"));

            events.OnGetDoubleItem -= number;
            events.OnCheckItemExists -= exists;
            events.OnCheckSecurity -= security;
            Assert.Equal(0, control.Connections);
        }

        [Fact]
        public void DBConnectionAnswersByReferenceAndTakesUpdates()
        {
            var added = new List<string>();
            var control = new ControlStandIn(typeof(_INautilusDBConnectionControlEvents));
            var events = control.Events<_INautilusDBConnectionControlEvents_Event>();
            // The table-change answer depends on the added list, so AddTable must run before
            // GetTableHasChanged for SAMPLE to show as changed.
            _INautilusDBConnectionControlEvents_OnGetTableHasChangedEventHandler changed = (string table, out bool hasChanged) => hasChanged = added.Contains(table);
            // A password matches when it is the user name plus "!". For ann, "ann!" gives the
            // empty string; anything else gives an error text naming the user.
            _INautilusDBConnectionControlEvents_OnCheckUserPasswordEventHandler check = (string user, string password, out string result) => result = password == user + "!" ? "" : "wrong password for " + user;
            _INautilusDBConnectionControlEvents_OnAddTableEventHandler add = table => added.Add(table);
            events.OnGetTableHasChanged += changed;
            events.OnCheckUserPassword += check;
            events.OnAddTable += add;
            ((INautilusDBConnectionControl)control).SetupDelegation(this);
            var connection = control.Service<INautilusDBConnection>();

            // AddTable goes through the separate update interface but raises OnAddTable on the
            // same control, which fills the list the change handler reads.
            control.Service<INautilusDBConnectionUpdate>().AddTable("SAMPLE");
            Assert.True(connection.GetTableHasChanged("SAMPLE"));
            Assert.False(connection.GetTableHasChanged("TEST"));
            Assert.Equal("", connection.CheckUserPassword("ann", "ann!"));
            // For bob the matching password would be "bob!", so "ann!" fails with the error text.
            Assert.Equal("wrong password for bob", connection.CheckUserPassword("bob", "ann!"));

            events.OnGetTableHasChanged -= changed;
            events.OnCheckUserPassword -= check;
            events.OnAddTable -= add;
            Assert.Equal(0, control.Connections);
        }

        [Fact]
        public void ExplorerAnswersColumnsCommandsAndRecordSets()
        {
            var control = new ControlStandIn(typeof(_INautilusExplorerControlEvents));
            var events = control.Events<_INautilusExplorerControlEvents_Event>();
            _INautilusExplorerControlEvents_OnGetDisplayColumnsEventHandler columns = (double entity, object row, out string text) => text = "columns of " + entity + " for " + row;
            _INautilusExplorerControlEvents_OnPerformCommandByNameEventHandler command = (string name, out string text) => text = name + " done";
            // The child-records handler returns parentRecord plus start as its record set, count
            // as its total, and echoes the filter as its text.
            _INautilusExplorerControlEvents_OnGetChildRecordsEventHandler children = (double entity, double parentEntity, double parentRecord, double parentKey, double start, double count, double action, string filter, object info, out int recordSet, out int total, out string text) =>
            {
                recordSet = (int)(parentRecord + start);
                total = (int)count;
                text = filter;
            };
            _INautilusExplorerControlEvents_OnGetFilteredRecordsEventHandler filtered = (double entity, double action, out int recordSet, out int total, out string error) =>
            {
                recordSet = (int)entity;
                total = (int)action;
                error = null;
            };
            _INautilusExplorerControlEvents_OnGetRecordsEventHandler records = (double recordSet, out int start, out int search, out string text) =>
            {
                start = 1;
                search = (int)recordSet;
                text = "records of " + recordSet;
            };
            _INautilusExplorerControlEvents_OnDestroyRecordSetEventHandler destroy = (int recordSet, out string error) => error = recordSet == 15 ? null : "no record set " + recordSet;
            events.OnGetDisplayColumns += columns;
            events.OnPerformCommandByName += command;
            events.OnGetChildRecords += children;
            events.OnGetFilteredRecords += filtered;
            events.OnGetRecords += records;
            events.OnDestroyRecordSet += destroy;
            ((INautilusExplorerControl)control).SetupDelegation(this);
            var explorer = control.Service<INautilusExplorer>();

            string reply;
            // Entity 7 and the row "row" are formatted into the reply, giving "columns of 7 for
            // row".
            explorer.GetDisplayColumns(7, "row", out reply);
            Assert.Equal("columns of 7 for row", reply);
            explorer.PerformCommandByName("Refresh", out reply);
            Assert.Equal("Refresh done", reply);
            // Slots 0 to 8 are the handler's inputs and slots 9 to 11 take its out values.
            // parentRecord 10 plus start 5 gives record set 15, count 20 gives total 20, and the
            // filter comes back as the text.
            var child = new object[] { 1.0, 2.0, 10.0, 3.0, 5.0, 20.0, 0.0, "NAME = 'A'", null, 0, 0, null };
            control.Raise("OnGetChildRecords", child);
            Assert.Equal(new object[] { 15, 20, "NAME = 'A'" }, new[] { child[9], child[10], child[11] });
            // Entity 4 and action 9 come back as record set 4 and total 9, and the stale text in
            // slot 4 is overwritten with null.
            var filterArgs = new object[] { 4.0, 9.0, 0, 0, "stale" };
            control.Raise("OnGetFilteredRecords", filterArgs);
            Assert.Equal(new object[] { 4, 9, null }, new[] { filterArgs[2], filterArgs[3], filterArgs[4] });
            // Record set 15.0 gives start 1, search 15 and the text "records of 15".
            var read = new object[] { 15.0, 0, 0, null };
            control.Raise("OnGetRecords", read);
            Assert.Equal(new object[] { 1, 15, "records of 15" }, new[] { read[1], read[2], read[3] });
            // The handler only knows record set 15, so releasing 16 puts an error text in slot 1.
            var release = new object[] { 16, null };
            control.Raise("OnDestroyRecordSet", release);
            Assert.Equal("no record set 16", release[1]);

            events.OnGetDisplayColumns -= columns;
            events.OnPerformCommandByName -= command;
            events.OnGetChildRecords -= children;
            events.OnGetFilteredRecords -= filtered;
            events.OnGetRecords -= records;
            events.OnDestroyRecordSet -= destroy;
            Assert.Equal(0, control.Connections);
        }

        [Fact]
        public void FilterAnswersWhereStatements()
        {
            var control = new ControlStandIn(typeof(_INautilusFilterControlEvents));
            var events = control.Events<_INautilusFilterControlEvents_Event>();
            // Filter 12 formats as "FILTER_ID = 12". The prompt handler builds a clause only when
            // force is true, and answers the empty string otherwise.
            _INautilusFilterControlEvents_OnGetFilterWhereStatementEventHandler where = (double filter, out string clause) => clause = "FILTER_ID = " + filter;
            _INautilusFilterControlEvents_OnPromptForFilterWhereStatementEventHandler prompt = (double filter, bool force, out string clause) => clause = force ? "prompted " + filter : "";
            events.OnGetFilterWhereStatement += where;
            events.OnPromptForFilterWhereStatement += prompt;
            ((INautilusFilterControl)control).SetupDelegation(this);
            var filters = control.Service<INautilusFilter>();

            Assert.Equal("FILTER_ID = 12", filters.GetFilterWhereStatement(12));
            Assert.Equal("prompted 3", filters.PromptForFilterWhereStatement(3, true));

            events.OnGetFilterWhereStatement -= where;
            events.OnPromptForFilterWhereStatement -= prompt;
            Assert.Equal(0, control.Connections);
        }

        [Fact]
        public void ImageListAddsIconsAndHandsOutTheirHandles()
        {
            var icons = new List<string>();
            var control = new ControlStandIn(typeof(_INautilusImageListControlEvents));
            var events = control.Events<_INautilusImageListControlEvents_Event>();
            // Each icon's index is its position in the list, so "flask" gets 0 and "beaker" gets
            // 1.
            _INautilusImageListControlEvents_OnAddIconEventHandler add = (string name, out int index) =>
            {
                icons.Add(name);
                index = icons.Count - 1;
            };
            // The handle is 1000 plus the name's length, so icon 1, the six-letter "beaker", gives
            // 1006.
            _INautilusImageListControlEvents_OnGetSmallIconEventHandler small = (int index, out int handle) => handle = 1000 + icons[index].Length;
            events.OnAddIcon += add;
            events.OnGetSmallIcon += small;
            ((INautilusImageListControl)control).SetupDelegation(this);
            var images = control.Service<INautilusImageList>();

            Assert.Equal(0, images.AddIcon("flask"));
            Assert.Equal(1, images.AddIcon("beaker"));
            Assert.Equal(1006, images.GetSmallIcon(1));

            events.OnAddIcon -= add;
            events.OnGetSmallIcon -= small;
            Assert.Equal(0, control.Connections);

            // Dispose unadvises the sinks that are still added.
            events.OnAddIcon += add;
            ((IDisposable)events).Dispose();
            Assert.Equal(0, control.Connections);
        }

        [Fact]
        public void LicensingChecksOutAndIn()
        {
            var checkedIn = new List<string>();
            var control = new ControlStandIn(typeof(_INautilusLicensingControlEvents));
            var events = control.Events<_INautilusLicensingControlEvents_Event>();
            // Only the Reports feature gets a licence, built as feature/version. Any other feature
            // gets a null licence and an error naming it.
            _INautilusLicensingControlEvents_OnCheckOutEventHandler checkOut = (string feature, string version, out string error, out string licence) =>
            {
                licence = feature == "Reports" ? feature + "/" + version : null;
                error = licence == null ? "no licence for " + feature : null;
            };
            _INautilusLicensingControlEvents_OnCheckInEventHandler checkIn = licence => checkedIn.Add(licence);
            events.OnCheckOut += checkOut;
            events.OnCheckIn += checkIn;
            ((INautilusLicensingControl)control).SetupDelegation(this);
            var licensing = control.Service<INautilusLicensing>();

            string refusal;
            // Reports at version 2 yields "Reports/2" and leaves the refusal null.
            string granted = licensing.CheckOut("Reports", "2", out refusal);
            Assert.Equal("Reports/2", granted);
            Assert.Null(licensing.CheckOut("Charts", "2", out refusal));
            Assert.Equal("no licence for Charts", refusal);
            // Checking in passes the licence string to the handler, which records it in checkedIn.
            licensing.CheckIn(granted);
            Assert.Equal(new[] { "Reports/2" }, checkedIn);

            events.OnCheckOut -= checkOut;
            events.OnCheckIn -= checkIn;
            Assert.Equal(0, control.Connections);
        }

        [Fact]
        public void MetricsAnswersEachItem()
        {
            var control = new ControlStandIn(typeof(_INautilusMetricsControlEvents));
            var events = control.Events<_INautilusMetricsControlEvents_Event>();
            // The separator is fixed at 4, and any other item maps to 20 plus its enum value. The
            // expected 25 for nmItemButtonHeight therefore comes from that item's value of 5.
            _INautilusMetricsControlEvents_OnGetMetricsEventHandler metrics = item => item == NautilusMetricsItem.nmItemSeparator ? 4 : 20 + (int)item;
            events.OnGetMetrics += metrics;
            ((INautilusMetricsControl)control).SetupDelegation(this);
            var service = control.Service<INautilusMetrics>();

            Assert.Equal(4, service.GetMetrics(NautilusMetricsItem.nmItemSeparator));
            Assert.Equal(25, service.GetMetrics(NautilusMetricsItem.nmItemButtonHeight));

            events.OnGetMetrics -= metrics;
            Assert.Equal(0, control.Connections);
        }

        [Fact]
        public void NoteCreatesReadsUpdatesAndDeletes()
        {
            var notes = new Dictionary<double, object>();
            var control = new ControlStandIn(typeof(_INautilusNoteControlEvents));
            var events = control.Events<_INautilusNoteControlEvents_Event>();
            // A note id is the record times 10 plus the number of notes stored so far, so record 4
            // with no notes stored gives 40.
            _INautilusNoteControlEvents_OnCreateTextNoteEventHandler create = (double entity, double record, string subject, string text, out string errors, out double id) =>
            {
                id = record * 10 + notes.Count;
                notes[id] = subject + ": " + text;
                errors = null;
            };
            _INautilusNoteControlEvents_OnCreateRichTextNoteEventHandler createRich = (double entity, double record, string subject, object details, out string errors, out double id) =>
            {
                id = record * 10 + notes.Count;
                notes[id] = details;
                errors = null;
            };
            _INautilusNoteControlEvents_OnReadTextNoteEventHandler read = (double entity, double id, out string errors, out string text) =>
            {
                object note;
                errors = notes.TryGetValue(id, out note) ? null : "no note " + id;
                // For a missing id, note stays null and the cast gives a null text alongside the
                // error.
                text = (string)note;
            };
            _INautilusNoteControlEvents_OnReadRichTextNoteEventHandler readRich = (double entity, double id, out string errors, out object details) =>
            {
                errors = null;
                // Reading a rich note indexes the dictionary directly, so an unknown id throws.
                // The stored object comes back as the same reference.
                details = notes[id];
            };
            _INautilusNoteControlEvents_OnUpdateTextNoteEventHandler update = (double entity, double id, string text, out string errors, out bool done) =>
            {
                // Update and delete report done only for an existing id, and otherwise give an
                // error text naming the id.
                done = notes.ContainsKey(id);
                if (done) notes[id] = text;
                errors = done ? null : "no note " + id;
            };
            _INautilusNoteControlEvents_OnDeleteNoteEventHandler delete = (double entity, double id, out string errors, out bool done) =>
            {
                done = notes.Remove(id);
                errors = done ? null : "no note " + id;
            };
            events.OnCreateTextNote += create;
            events.OnCreateRichTextNote += createRich;
            events.OnReadTextNote += read;
            events.OnReadRichTextNote += readRich;
            events.OnUpdateTextNote += update;
            events.OnDeleteNote += delete;
            ((INautilusNoteControl)control).SetupDelegation(this);
            var service = control.Service<INautilusNote>();

            string noteErrors;
            double noteId = service.CreateTextNote(1, 4, "Sample", "cloudy", out noteErrors);
            Assert.Equal(40, noteId);
            Assert.Equal("Sample: cloudy", service.ReadTextNote(1, noteId, out noteErrors));
            Assert.True(service.UpdateTextNote(1, noteId, "clear", out noteErrors));
            Assert.Equal("clear", service.ReadTextNote(1, noteId, out noteErrors));
            var rich = new byte[] { 1, 2, 3 };
            // Record 5 with one note already stored gives id 51, and the byte array stored under
            // that id is returned as the same instance.
            double richId = service.CreateRichTextNote(1, 5, "Scan", rich, out noteErrors);
            Assert.Same(rich, service.ReadRichTextNote(1, richId, out noteErrors));
            // The first delete removes note 40. The second finds nothing, answers false and names
            // the id in the errors.
            Assert.True(service.DeleteNote(1, noteId, out noteErrors));
            Assert.False(service.DeleteNote(1, noteId, out noteErrors));
            Assert.Equal("no note 40", noteErrors);

            events.OnCreateTextNote -= create;
            events.OnCreateRichTextNote -= createRich;
            events.OnReadTextNote -= read;
            events.OnReadRichTextNote -= readRich;
            events.OnUpdateTextNote -= update;
            events.OnDeleteNote -= delete;
            Assert.Equal(0, control.Connections);
        }

        [Fact]
        public void PopupMenuPopsUpAndSelects()
        {
            var shown = new List<string>();
            var control = new ControlStandIn(typeof(_INautilusPopupMenuControlEvents));
            var events = control.Events<_INautilusPopupMenuControlEvents_Event>();
            // Each menu handler appends its arguments to shown, so the order of the calls fixes
            // the order of the list.
            _INautilusPopupMenuControlEvents_OnPopupMenuAtPositionEventHandler atPosition = (entity, ids, x, y) => shown.Add(entity + ":" + ids + "@" + x + "," + y);
            _INautilusPopupMenuControlEvents_OnPopupMenuSelectByNameEventHandler byName = (entity, ids, name) => shown.Add(entity + ":" + ids + "=" + name);
            events.OnPopupMenuAtPosition += atPosition;
            events.OnPopupMenuSelectByName += byName;
            ((INautilusPopupMenuControl)control).SetupDelegation(this);
            var menu = control.Service<INautilusPopupMenu>();

            // Entity 3 with ids "1,2" at 40,50 gives "3:1,2@40,50", and selecting "Print" for id
            // "2" gives "3:2=Print".
            menu.PopupMenuAtPosition(3, "1,2", 40, 50);
            menu.PopupMenuSelectByName(3, "2", "Print");
            Assert.Equal(new[] { "3:1,2@40,50", "3:2=Print" }, shown);

            events.OnPopupMenuAtPosition -= atPosition;
            events.OnPopupMenuSelectByName -= byName;
            Assert.Equal(0, control.Connections);
        }

        [Fact]
        public void ProcessXMLProcessesFilesOptionsAndResponses()
        {
            var options = new List<string>();
            var control = new ControlStandIn(typeof(_INautilusProcessXMLControlEvents));
            var events = control.Events<_INautilusProcessXMLControlEvents_Event>();
            // The file result reports how many options are stored so far, so setting one option
            // first makes it read options="1".
            _INautilusProcessXMLControlEvents_OnProcessXMLFileWithResponseEventHandler file = (string path, object response, out string result) => result = "<done file=\"" + path + "\" options=\"" + options.Count + "\"/>";
            // Options and settings are stored as their numeric values, giving "2=1" for option 2
            // with setting 1.
            _INautilusProcessXMLControlEvents_OnSetImportOptionEventHandler option = (o, s) => options.Add((int)o + "=" + (int)s);
            _INautilusProcessXMLControlEvents_OnProcessXMLCacheResponseEventHandler cached = (object id, out string result) => result = "<cached id=\"" + id + "\"/>";
            _INautilusProcessXMLControlEvents_OnGetXMLResponseEventHandler xmlResponse = element => options.Add("response " + element);
            events.OnProcessXMLFileWithResponse += file;
            events.OnSetImportOption += option;
            events.OnProcessXMLCacheResponse += cached;
            events.OnGetXMLResponse += xmlResponse;
            ((INautilusProcessXMLControl)control).SetupDelegation(this);
            var xml = control.Service<INautilusProcessXML>();

            xml.SetImportOption((ProcessXMLOption)2, (ProcessXMLSetting)1);
            Assert.Equal("<done file=\"in.xml\" options=\"1\"/>", xml.ProcessXMLFileWithResponse("in.xml", null));
            // Slot 0 holds the cache id 7, and slot 1 receives the handler's result.
            var cache = new object[] { 7, null };
            control.Raise("OnProcessXMLCacheResponse", cache);
            Assert.Equal("<cached id=\"7\"/>", cache[1]);
            // The XML response handler adds to the same list as the options, so the list ends with
            // "2=1" followed by "response doc".
            control.Raise("OnGetXMLResponse", new object[] { "doc" });
            Assert.Equal(new[] { "2=1", "response doc" }, options);

            events.OnProcessXMLFileWithResponse -= file;
            events.OnSetImportOption -= option;
            events.OnProcessXMLCacheResponse -= cached;
            events.OnGetXMLResponse -= xmlResponse;
            Assert.Equal(0, control.Connections);
        }

        [Fact]
        public void RecordSetOpensAndReleases()
        {
            var open = new HashSet<int>();
            var control = new ControlStandIn(typeof(_INautilusRecordSetControlEvents));
            var events = control.Events<_INautilusRecordSetControlEvents_Event>();
            // Opening marks the connection as open, sets the maximum to 100 per character of the
            // prog id, and returns the connection as the filter.
            _INautilusRecordSetControlEvents_OnOpenADORecordSetEventHandler openSet = (string progId, int connection, out int maxRecords, out int filter, out string error) =>
            {
                open.Add(connection);
                maxRecords = progId.Length * 100;
                filter = connection;
                error = "";
            };
            _INautilusRecordSetControlEvents_OnDestroyRecordSetEventHandler destroy = connection => open.Remove(connection);
            events.OnOpenADORecordSet += openSet;
            events.OnDestroyRecordSet += destroy;
            ((INautilusRecordSetControl)control).SetupDelegation(this);

            // "ADODB.Recordset" has 15 characters, so maxRecords is 1500, filter is the connection
            // 3, and the error status is empty.
            var args = new object[] { "ADODB.Recordset", 3, 0, 0, null };
            control.Raise("OnOpenADORecordSet", args);
            Assert.Equal(new object[] { 1500, 3, "" }, new[] { args[2], args[3], args[4] });
            Assert.Contains(3, open);
            // Destroying connection 3 removes it from the open set, leaving the set empty.
            control.Raise("OnDestroyRecordSet", new object[] { 3 });
            Assert.Empty(open);

            events.OnOpenADORecordSet -= openSet;
            events.OnDestroyRecordSet -= destroy;
            Assert.Equal(0, control.Connections);
        }

        [Fact]
        public void SchemaAnswersIdsNamesAndIcons()
        {
            var control = new ControlStandIn(typeof(_INautilusSchemaControlEvents));
            var events = control.Events<_INautilusSchemaControlEvents_Event>();
            // The entity id is the name's length, so "Sample" gives 6.0, and each icon name has
            // the entity number appended.
            _INautilusSchemaControlEvents_OnEntityIdFromNameEventHandler id = (string name, out double entity) => entity = name.Length;
            _INautilusSchemaControlEvents_OnEntityIconNamesEventHandler icons = (double entity, out string selected, out string unselected) =>
            {
                selected = "open" + entity;
                unselected = "closed" + entity;
            };
            // A field counts as in the table when the column name starts with the table name:
            // SAMPLE_ID starts with SAMPLE but not with TEST.
            _INautilusSchemaControlEvents_OnCheckFieldInTableEventHandler field = (string table, string column, out bool exists) => exists = column.StartsWith(table);
            events.OnEntityIdFromName += id;
            events.OnEntityIconNames += icons;
            events.OnCheckFieldInTable += field;
            ((INautilusSchemaControl)control).SetupDelegation(this);
            var schema = control.Service<INautilusSchema>();

            Assert.Equal(6.0, schema.EntityIdFromName("Sample"));
            string openIcon, closedIcon;
            schema.EntityIconNames(6, out openIcon, out closedIcon);
            Assert.Equal("open6", openIcon);
            Assert.Equal("closed6", closedIcon);
            Assert.True(schema.CheckFieldInTable("SAMPLE", "SAMPLE_ID"));
            Assert.False(schema.CheckFieldInTable("TEST", "SAMPLE_ID"));

            events.OnEntityIdFromName -= id;
            events.OnEntityIconNames -= icons;
            events.OnCheckFieldInTable -= field;
            Assert.Equal(0, control.Connections);
        }

        [Fact]
        public void CallbackOpensWindowsAndPropertySheets()
        {
            var opened = new List<string>();
            var control = new ControlStandIn(typeof(_INautilusCallbackControlEvents));
            var events = control.Events<_INautilusCallbackControlEvents_Event>();
            // Each handler joins its arguments in the order it receives them, so the expected
            // strings show the three window arguments arriving in call order.
            _INautilusCallbackControlEvents_OnOpenExtensionWindowEventHandler window = (appId, title, arguments) => opened.Add(appId + "|" + title + "|" + arguments);
            _INautilusCallbackControlEvents_OnOpenPropertySheetEventHandler sheet = (entity, key) => opened.Add("sheet " + entity + "/" + key);
            events.OnOpenExtensionWindow += window;
            events.OnOpenPropertySheet += sheet;
            ((INautilusCallbackControl)control).SetupDelegation(this);

            control.Service<INautilusCallback>().OpenExtensionWindow("Lab.Extension", "a=1", "Samples");
            // OpenPropertySheet belongs to the extended callback interface, yet it raises on the
            // same control as OpenExtensionWindow.
            control.Service<INautilusCallbackEx>().OpenPropertySheet(2, 17);
            Assert.Equal(new[] { "Lab.Extension|a=1|Samples", "sheet 2/17" }, opened);

            events.OnOpenExtensionWindow -= window;
            events.OnOpenPropertySheet -= sheet;
            Assert.Equal(0, control.Connections);
        }

        [Fact]
        public void ServiceRegistryFindsAServiceByItsName()
        {
            var registry = new ServiceProviderStandIn();
            var control = new ControlStandIn(typeof(_INautilusMetricsControlEvents));
            var metrics = control.Service<INautilusMetrics>();
            ((INautilusServiceProviderUpdate)registry).SetupDelegation(this);
            ((INautilusServiceProviderUpdate)registry).SetServiceProvider("Metrics", metrics);

            // Querying a stored name returns the very same service object.
            Assert.Same(metrics, ((INautilusServiceProvider)registry).QueryServiceProvider("Metrics"));
            // An unstored name fails with a COMException instead of returning null.
            Assert.Throws<COMException>(() => ((INautilusServiceProvider)registry).QueryServiceProvider("Schema"));
        }
    }
}
