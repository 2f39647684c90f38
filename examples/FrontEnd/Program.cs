/*
 * Runs a console front end that serves three services from one Program instance and then calls
 * them back by name. Main attaches Program's private methods as handlers on the event interfaces
 * of three ControlStandIn objects and passes the same instance to each SetupDelegation. It
 * registers each service under a string key with a ServiceProviderStandIn. Then it queries those
 * keys, casts the results to the service interfaces, and runs a product lookup, a create, read,
 * update and delete cycle on one note, and a licence check-out.
 */
using System;
using System.Collections.Generic;
using GalneNix;
using GalneNix.Stubs;

namespace FrontEnd
{
    /// <summary>
    /// A front end that answers the System and Note services and the Licensing control, registers
    /// those services by name, and then uses them by name as an extension would.
    /// </summary>
    class Program
    {
        /// <summary>
        /// Maps each note id to the string subject + ": " + text. The note handlers are the only
        /// code that reads or changes it.
        /// </summary>
        readonly Dictionary<double, string> notes = new Dictionary<double, string>();
        /// <summary>
        /// Holds the last id handed out and starts at zero. CreateTextNote pre-increments it, so
        /// ids run 1, 2, 3, and a deleted id is never handed out again.
        /// </summary>
        double lastNoteId;

        static void Main(string[] args)
        {
            string text = args.Length > 0 ? args[0] : "A note written by the example front end";
            var frontEnd = new Program();
            var registry = new ServiceProviderStandIn();
            registry.SetupDelegation(frontEnd);

            var system = new ControlStandIn(typeof(_INautilusSystemControlEvents));
            system.Events<_INautilusSystemControlEvents_Event>().OnGetProduct += frontEnd.GetProduct;
            system.SetupDelegation(frontEnd);
            registry.SetServiceProvider("System", system.Service<INautilusSystem>());

            var note = new ControlStandIn(typeof(_INautilusNoteControlEvents));
            var noteEvents = note.Events<_INautilusNoteControlEvents_Event>();
            noteEvents.OnCreateTextNote += frontEnd.CreateTextNote;
            noteEvents.OnReadTextNote += frontEnd.ReadTextNote;
            noteEvents.OnUpdateTextNote += frontEnd.UpdateTextNote;
            noteEvents.OnDeleteNote += frontEnd.DeleteNote;
            note.SetupDelegation(frontEnd);
            registry.SetServiceProvider("Note", note.Service<INautilusNote>());

            var licensing = new ControlStandIn(typeof(_INautilusLicensingControlEvents));
            licensing.Events<_INautilusLicensingControlEvents_Event>().OnCheckOut += frontEnd.CheckOut;
            licensing.SetupDelegation(frontEnd);
            registry.SetServiceProvider("Licensing", licensing.Service<INautilusLicensing>());

            // QueryServiceProvider returns object, so each caller casts to the interface
            // registered under that name. The key must match the one given to SetServiceProvider.
            var product = (INautilusSystem)registry.QueryServiceProvider("System");
            Console.WriteLine("Product: " + product.GetProduct());

            // This local is the Note service, separate from the notes dictionary field of the same
            // name.
            var notes = (INautilusNote)registry.QueryServiceProvider("Note");
            string errors;
            double id = notes.CreateTextNote(1, 1001, "Example", text, out errors);
            Console.WriteLine("Created note {0}: {1}", id, notes.ReadTextNote(1, id, out errors));
            notes.UpdateTextNote(1, id, text.ToUpperInvariant(), out errors);
            Console.WriteLine("Updated note {0}: {1}", id, notes.ReadTextNote(1, id, out errors));
            Console.WriteLine("Deleted note {0}: {1}", id, notes.DeleteNote(1, id, out errors));
            notes.ReadTextNote(1, id, out errors);
            Console.WriteLine("Reading it again: " + errors);

            var licences = (INautilusLicensing)registry.QueryServiceProvider("Licensing");
            string refusal;
            licences.CheckOut("FrontEnd", "1.0", out refusal);
            Console.WriteLine("Check-out: " + refusal);
        }

        string GetProduct()
        {
            return typeof(Program).Assembly.GetName().Name + " " + typeof(Program).Assembly.GetName().Version;
        }

        void CreateTextNote(double entityId, double recordId, string subject, string text, out string errors, out double noteId)
        {
            noteId = ++lastNoteId;
            notes[noteId] = subject + ": " + text;
            errors = null;
        }

        void ReadTextNote(double entityId, double noteId, out string errors, out string text)
        {
            // On a miss, TryGetValue leaves text null and errors names the id, for example "no
            // note 1". On a hit, errors is null.
            errors = notes.TryGetValue(noteId, out text) ? null : "no note " + noteId;
        }

        void UpdateTextNote(double entityId, double noteId, string text, out string errors, out bool updated)
        {
            string old;
            updated = notes.TryGetValue(noteId, out old);
            if (updated)
                notes[noteId] = old.Substring(0, old.IndexOf(": ") + 2) + text;
            errors = updated ? null : "no note " + noteId;
        }

        void DeleteNote(double entityId, double noteId, out string errors, out bool deleted)
        {
            // Remove returns false for an unknown or already deleted id, and that case becomes the
            // error text.
            deleted = notes.Remove(noteId);
            errors = deleted ? null : "no note " + noteId;
        }

        // No licence server answers here, so every check-out is refused.
        void CheckOut(string feature, string version, out string errorMessage, out string licenceId)
        {
            licenceId = null;
            errorMessage = "refused: no licence server answers for " + feature + " " + version;
        }
    }
}
