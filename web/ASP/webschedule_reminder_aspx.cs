/*
 * Builds the control tree for the reminder dialog page at ~/WebSchedule/Reminder.aspx, adding
 * fixed markup on top of the Forms.Reminder base class, and serves as the HTTP handler for that
 * path. The constructor loads a shared string resource and a dependency list once for the whole
 * class. FrameworkInitialize then points each new instance at that resource, calls
 * __BuildControlTree, and registers the dependencies. __BuildControlTree sets automatic culture
 * and adds a head from __BuildControlHEAD1 and a form from __BuildControlForm1, each stitched
 * together from literal text and controls made by the small __BuildControl methods. The dialog's
 * buttons and snooze list act only through client-side script functions named in their attributes,
 * and no server event handler is attached anywhere in this class.
 */
namespace ASP
{
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Web.Configuration;
    

    /// <summary>
    /// Concrete page type for the reminder dialog. It takes its page logic from Forms.Reminder and
    /// adds only the control tree, the culture settings and the resource wiring. Members such as
    /// HEAD1, Subject, MCL1 and Snooze are assigned below but are not declared in this class, so
    /// they must come from Forms.Reminder, and renaming one there breaks the matching builder here.
    /// Implementing IHttpHandler lets the ASP.NET runtime hand requests for the page straight to an
    /// instance. Pages get a fresh instance per request, which is why the one-time work is kept in
    /// static fields.
    /// </summary>
    public class webschedule_reminder_aspx : Forms.Reminder, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set once the first constructor has filled the two static fields below. Every later
        /// instance sees true and reuses those fields instead of reading the resource and
        /// rebuilding the dependency list again.
        /// </summary>
        private static bool __initialized;

        /// <summary>
        /// Holds the page's block of static text as returned by ReadStringResource. It is typed
        /// object because this class only passes it back to the framework: SetStringResourcePointer
        /// in FrameworkInitialize attaches it to each instance, and every
        /// CreateResourceBasedLiteralControl call cuts its literal text from it.
        /// </summary>
        private static object __stringResource;

        /// <summary>
        /// Wrapped form of the two-entry dependency list built in the constructor. It is handed to
        /// AddWrappedFileDependencies on every instance so that the framework links this page type
        /// to the markup file and its code-behind file.
        /// </summary>
        private static object __fileDependencies;

        /// <summary>
        /// Records the page's app-relative path and then does the shared one-time setup. The
        /// statics are filled in a fixed order: first the string resource, then the dependency
        /// list, and only after both the __initialized flag, so an instance that sees the flag set
        /// can rely on both fields being present. The DebuggerNonUserCode attribute on this and
        /// every other member makes the debugger step over them rather than into them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public webschedule_reminder_aspx() {
            string[] dependencies;
            // Set on every instance, not only the first, because it is per-instance page state
            // that the framework uses when it resolves app-relative paths for this request.
            this.AppRelativeVirtualPath = "~/WebSchedule/Reminder.aspx";
            if ((ASP.webschedule_reminder_aspx.__initialized == false)) {
                // Loads the text block that every CreateResourceBasedLiteralControl call in the
                // head and form reads by offset and length. It has to be in place before any
                // instance builds its control tree.
                ASP.webschedule_reminder_aspx.__stringResource = this.ReadStringResource();
                // Exactly two entries: the markup file and its code-behind. Adding another file
                // means making the array larger and filling the new slot before the list is
                // wrapped.
                dependencies = new string[2];
                dependencies[0] = "~/WebSchedule/Reminder.aspx";
                dependencies[1] = "~/WebSchedule/Reminder.aspx.cs";
                // Converts the virtual paths into the form that AddWrappedFileDependencies
                // expects, so the conversion runs once for the class rather than once per request.
                ASP.webschedule_reminder_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.webschedule_reminder_aspx.__initialized = true;
            }
        }

        /// <summary>
        /// Builds the head's title element with the fixed text Reminder. The text is added through
        /// IParserAccessor.AddParsedSubObject as a literal child, which is the same route markup
        /// content takes, so it renders between the title tags. The title is returned unattached,
        /// and __BuildControlHEAD1 places it as the first child of the head.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle __ctrl;
            System.Web.UI.IParserAccessor __parser;
            
            #line 4 "WebSchedule\Reminder.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            
            #line default
            
            #line hidden
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 4 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Reminder"));
            
            #line default
            
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// First of four meta builders. Each one creates an HtmlMeta, sets Content and Name, and
        /// returns it without attaching it, so __BuildControlHEAD1 alone decides where it goes.
        /// This one writes a generator tag, and nothing in this class reads it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlMeta __ctrl;
            
            #line 5 "WebSchedule\Reminder.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            
            #line default
            
            #line hidden
            
            #line 5 "WebSchedule\Reminder.aspx"
            __ctrl.Content = "Microsoft Visual Studio .NET 7.1";
            
            #line default
            
            #line hidden
            
            #line 5 "WebSchedule\Reminder.aspx"
            __ctrl.Name = "GENERATOR";
            
            #line default
            
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Meta element that names the page's code language. Like the generator tag, it only
        /// annotates the output, and nothing in this class depends on it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlMeta __ctrl;
            
            #line 6 "WebSchedule\Reminder.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            
            #line default
            
            #line hidden
            
            #line 6 "WebSchedule\Reminder.aspx"
            __ctrl.Content = "C#";
            
            #line default
            
            #line hidden
            
            #line 6 "WebSchedule\Reminder.aspx"
            __ctrl.Name = "CODE_LANGUAGE";
            
            #line default
            
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Meta element that names the default client script language. It matches the language
        /// attribute on the script blocks that the form and the body write out.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlMeta __ctrl;
            
            #line 7 "WebSchedule\Reminder.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            
            #line default
            
            #line hidden
            
            #line 7 "WebSchedule\Reminder.aspx"
            __ctrl.Content = "JavaScript";
            
            #line default
            
            #line hidden
            
            #line 7 "WebSchedule\Reminder.aspx"
            __ctrl.Name = "vs_defaultClientScript";
            
            #line default
            
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Meta element whose content is a schema address. It only annotates the page, and nothing
        /// in this class depends on its value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlMeta __ctrl;
            
            #line 8 "WebSchedule\Reminder.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            
            #line default
            
            #line hidden
            
            #line 8 "WebSchedule\Reminder.aspx"
            __ctrl.Content = "http://schemas.microsoft.com/intellisense/ie5";
            
            #line default
            
            #line hidden
            
            #line 8 "WebSchedule\Reminder.aspx"
            __ctrl.Name = "vs_targetSchema";
            
            #line default
            
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the link to the dialog's stylesheet. The href starts with ./, so the browser
        /// resolves it against the page's own folder: for a page served at
        /// /WebSchedule/Reminder.aspx it fetches /WebSchedule/Styles/ReminderDialog.css. The type
        /// and rel values go through IAttributeAccessor.SetAttribute because HtmlLink only exposes
        /// Href as a property, so both are written out as plain attributes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlLink __ctrl;
            
            #line 9 "WebSchedule\Reminder.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            
            #line default
            
            #line hidden
            
            #line 9 "WebSchedule\Reminder.aspx"
            __ctrl.Href = "./Styles/ReminderDialog.css";
            
            #line default
            
            #line hidden
            
            #line 9 "WebSchedule\Reminder.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            
            #line default
            
            #line hidden
            
            #line 9 "WebSchedule\Reminder.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            
            #line default
            
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Assembles the page head. It creates the HtmlHead, stores it in HEAD1, and then adds the
        /// title, four meta tags, the stylesheet link and a closing literal, in that order.
        /// AddParsedSubObject appends each child, so the call order is the render order, and moving
        /// a call moves that element in the output. Each child builder is called just before its
        /// result is added, which keeps each control's creation next to its position.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControlHEAD1() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
            System.Web.UI.IParserAccessor __parser;
            System.Web.UI.HtmlControls.HtmlMeta __ctrl2;
            System.Web.UI.HtmlControls.HtmlMeta __ctrl3;
            System.Web.UI.HtmlControls.HtmlMeta __ctrl4;
            System.Web.UI.HtmlControls.HtmlMeta __ctrl5;
            System.Web.UI.HtmlControls.HtmlLink __ctrl6;
            
            #line 3 "WebSchedule\Reminder.aspx"
            // HtmlHead takes the tag name it renders, here upper-case HEAD, and it is written out
            // exactly as given.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("HEAD");

            #line default
            
            #line hidden
            // HEAD1 is assigned before the ID is set or any children are added, so base-class code
            // holds the same object that the page renders. Each builder below that stores its
            // control in a member does so before setting the ID.
            this.HEAD1 = @__ctrl;
            
            #line 3 "WebSchedule\Reminder.aspx"
            // With this ID the head can be found by FindControl, in addition to the direct HEAD1
            // reference.
            @__ctrl.ID = "HEAD1";
            
            #line default
            
            #line hidden
            // The child builders return detached controls. One parser accessor, cast from the
            // head, is then reused for every add that follows.
            __ctrl1 = this.__BuildControl__control2();
            __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 3 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            
            #line hidden
            __ctrl2 = this.__BuildControl__control3();
            
            #line 3 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            
            #line hidden
            __ctrl3 = this.__BuildControl__control4();
            
            #line 3 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(__ctrl3);
            
            #line default
            
            #line hidden
            __ctrl4 = this.__BuildControl__control5();
            
            #line 3 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(__ctrl4);
            
            #line default
            
            #line hidden
            __ctrl5 = this.__BuildControl__control6();
            
            #line 3 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(__ctrl5);
            
            #line default
            
            #line hidden
            __ctrl6 = this.__BuildControl__control7();
            
            #line 3 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(__ctrl6);
            
            #line default
            
            #line hidden
            
            #line 9 "WebSchedule\Reminder.aspx"
            // The head's closing text comes from the shared string resource. The first argument is
            // the offset and the second the length of the slice, and the last flag tells the
            // framework the slice is plain ASCII. These values are positions in the resource block
            // and stay valid only while that block matches the markup, so they cannot be edited by
            // hand.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3465, 340, true));
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the span that shows the reminder's subject, with class Fonts and bold weight. Its
        /// only child is the placeholder text (No Subject), so a reminder whose subject is never
        /// set still shows that text rather than an empty bold line. The span is stored in Subject,
        /// which gives code outside this method a handle for changing its content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlSubject() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            System.Web.UI.IParserAccessor __parser;
            
            #line 27 "WebSchedule\Reminder.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");

            #line default
            
            #line hidden
            this.Subject = @__ctrl;
            
            #line 27 "WebSchedule\Reminder.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "Fonts");
            
            #line default
            
            #line hidden
            
            #line 27 "WebSchedule\Reminder.aspx"
            // Form1 does not prefix the IDs of its children, and this page sets no other prefix,
            // so the span renders with id Subject, and client script can look it up by that name.
            @__ctrl.ID = "Subject";
            
            #line default
            
            #line hidden

            #line 27 "WebSchedule\Reminder.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "FONT-WEIGHT: bold");

            #line default
            
            #line hidden
            __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 27 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("(No Subject)"));
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Time: caption span, which sits just before the Time span in the same table
        /// cell. The &amp;nbsp; entity gives a trailing space that HTML does not collapse, so the
        /// caption and the value never run together.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlTimeLabel() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            System.Web.UI.IParserAccessor __parser;
            
            #line 50 "WebSchedule\Reminder.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");

            #line default
            
            #line hidden
            this.TimeLabel = @__ctrl;
            
            #line 50 "WebSchedule\Reminder.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "Fonts");
            
            #line default
            
            #line hidden
            
            #line 50 "WebSchedule\Reminder.aspx"
            @__ctrl.ID = "TimeLabel";
            
            #line default
            
            #line hidden
            __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 50 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Time:&nbsp;"));
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the span for the reminder's time. It is stored in Time and given class Fonts so
        /// it matches its caption in TimeLabel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlTime() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            System.Web.UI.IParserAccessor __parser;
            
            #line 52 "WebSchedule\Reminder.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");

            #line default
            
            #line hidden
            this.Time = @__ctrl;
            
            #line 52 "WebSchedule\Reminder.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "Fonts");
            
            #line default
            
            #line hidden
            
            #line 52 "WebSchedule\Reminder.aspx"
            @__ctrl.ID = "Time";
            
            #line default
            
            #line hidden
            __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 52 "WebSchedule\Reminder.aspx"
            // The Time span starts with the same "Time:&nbsp;" text as its label. It only shows
            // the actual time once something overwrites that content.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Time:&nbsp;"));
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Location: caption span. Unlike the time row, no value span is built here.
        /// Whatever follows the caption comes from the resource slice added right after it in
        /// __BuildControlForm1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlLocationLabel() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            System.Web.UI.IParserAccessor __parser;
            
            #line 55 "WebSchedule\Reminder.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");

            #line default
            
            #line hidden
            this.LocationLabel = @__ctrl;
            
            #line 55 "WebSchedule\Reminder.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "Fonts");
            
            #line default
            
            #line hidden
            
            #line 55 "WebSchedule\Reminder.aspx"
            @__ctrl.ID = "LocationLabel";
            
            #line default
            
            #line hidden
            __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 55 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Location:&nbsp;"));
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the left header cell of the reminder list: a td with class Fonts, a right border,
        /// half the table width and a column span of two. The Due In cell beside it takes the other
        /// half. Width and ColSpan are HtmlTableCell properties and render as attributes, while
        /// class and style, which have no such properties here, go through SetAttribute.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControlSubjectHeaderLabel() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            System.Web.UI.IParserAccessor __parser;
            
            #line 110 "WebSchedule\Reminder.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            #line default
            
            #line hidden
            this.SubjectHeaderLabel = @__ctrl;
            
            #line 110 "WebSchedule\Reminder.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "Fonts");
            
            #line default
            
            #line hidden
            
            #line 110 "WebSchedule\Reminder.aspx"
            @__ctrl.ID = "SubjectHeaderLabel";
            
            #line default
            
            #line hidden

            #line 110 "WebSchedule\Reminder.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "BORDER-RIGHT: black 1px solid");
            
            #line default
            
            #line hidden
            
            #line 110 "WebSchedule\Reminder.aspx"
            // Width is a string property, so the percentage is written out exactly as given.
            @__ctrl.Width = "50%";
            
            #line default
            
            #line hidden
            
            #line 110 "WebSchedule\Reminder.aspx"
            @__ctrl.ColSpan = 2;
            
            #line default
            
            #line hidden
            __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 110 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Subject"));
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the right header cell, labelled Due In, at half the table width, without the
        /// border or column span of the Subject cell. The member it fills is named
        /// DueInHeaderLable, and that name has to match the base-class member exactly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControlDueInHeaderLable() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            System.Web.UI.IParserAccessor __parser;
            
            #line 111 "WebSchedule\Reminder.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            #line default
            
            #line hidden
            this.DueInHeaderLable = @__ctrl;
            
            #line 111 "WebSchedule\Reminder.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "Fonts");
            
            #line default
            
            #line hidden
            
            #line 111 "WebSchedule\Reminder.aspx"
            @__ctrl.ID = "DueInHeaderLable";
            
            #line default
            
            #line hidden
            
            #line 111 "WebSchedule\Reminder.aspx"
            @__ctrl.Width = "50%";
            
            #line default
            
            #line hidden
            __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 111 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Due In"));
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the list control that fills the reminder list cell: a Forms.MCListBox stored in
        /// MCL1. ApplyStyleSheetSkin runs before the ID is set, so any stylesheet theme skin is
        /// applied first and any settings assigned after it take precedence. Only the ID is set
        /// here, so the list's contents come from the control itself and from whatever code fills
        /// MCL1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Forms.MCListBox __BuildControlMCL1() {
            Forms.MCListBox @__ctrl;
            
            #line 113 "WebSchedule\Reminder.aspx"
            @__ctrl = new Forms.MCListBox();

            #line default
            
            #line hidden
            this.MCL1 = @__ctrl;
            
            #line 113 "WebSchedule\Reminder.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            
            #line hidden
            
            #line 113 "WebSchedule\Reminder.aspx"
            @__ctrl.ID = "MCL1";
            
            #line default
            
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the Dismiss All button. Its type attribute is button, so clicking it never
        /// submits Form1. The action happens in the client function onDismissAllClicked named in
        /// its onclick attribute, and no server click handler is attached here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputButton __BuildControlDismissAll() {
            System.Web.UI.HtmlControls.HtmlInputButton @__ctrl;
            
            #line 115 "WebSchedule\Reminder.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputButton();

            #line default
            
            #line hidden
            this.DismissAll = @__ctrl;
            
            #line 115 "WebSchedule\Reminder.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "Fonts");
            
            #line default
            
            #line hidden
            
            #line 115 "WebSchedule\Reminder.aspx"
            // The rendered id DismissAll is the handle client script can use to find the button,
            // for example to enable or disable it.
            @__ctrl.ID = "DismissAll";

            #line 115 "WebSchedule\Reminder.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "onDismissAllClicked();");

            #line default
            
            #line hidden

            #line 115 "WebSchedule\Reminder.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "button");
            
            #line default
            
            #line hidden
            
            #line 115 "WebSchedule\Reminder.aspx"
            // Value becomes the caption the browser shows on the button.
            @__ctrl.Value = "Dismiss All";
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Open Item button, wired the same way as Dismiss All: a button that does not
        /// submit, whose onclick calls the client function onOpenItemClicked. None of these click
        /// functions is defined in this class, so each must exist in a script the page loads, or
        /// the click raises a script error.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputButton __BuildControlOpenItem() {
            System.Web.UI.HtmlControls.HtmlInputButton @__ctrl;
            
            #line 116 "WebSchedule\Reminder.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputButton();

            #line default
            
            #line hidden
            this.OpenItem = @__ctrl;
            
            #line 116 "WebSchedule\Reminder.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "Fonts");
            
            #line default
            
            #line hidden
            
            #line 116 "WebSchedule\Reminder.aspx"
            @__ctrl.ID = "OpenItem";

            #line 116 "WebSchedule\Reminder.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "onOpenItemClicked();");

            #line default
            
            #line hidden

            #line 116 "WebSchedule\Reminder.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "button");
            
            #line default
            
            #line hidden
            
            #line 116 "WebSchedule\Reminder.aspx"
            @__ctrl.Value = "Open Item";
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Dismiss button, which calls onDismissClicked. The form centres it in a cell
        /// of its own, apart from Dismiss All and Open Item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputButton __BuildControlDismiss() {
            System.Web.UI.HtmlControls.HtmlInputButton @__ctrl;
            
            #line 118 "WebSchedule\Reminder.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputButton();

            #line default
            
            #line hidden
            this.Dismiss = @__ctrl;
            
            #line 118 "WebSchedule\Reminder.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "Fonts");
            
            #line default
            
            #line hidden
            
            #line 118 "WebSchedule\Reminder.aspx"
            @__ctrl.ID = "Dismiss";

            #line 118 "WebSchedule\Reminder.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "onDismissClicked();");

            #line default
            
            #line hidden

            #line 118 "WebSchedule\Reminder.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "button");
            
            #line default
            
            #line hidden
            
            #line 118 "WebSchedule\Reminder.aspx"
            @__ctrl.Value = "Dismiss";
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the DIV above the snooze list that asks the user to choose a snooze delay. Its
        /// style makes it full width and shifts it five pixels down with relative positioning,
        /// which moves it on screen without changing the space its row takes up. The line break and
        /// tabs inside the text are whitespace that the browser collapses into a single space.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlClickSnoozeLabel() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            System.Web.UI.IParserAccessor __parser;
            
            #line 125 "WebSchedule\Reminder.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("DIV");

            #line default
            
            #line hidden
            this.ClickSnoozeLabel = @__ctrl;
            
            #line 125 "WebSchedule\Reminder.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "Fonts");
            
            #line default
            
            #line hidden
            
            #line 125 "WebSchedule\Reminder.aspx"
            @__ctrl.ID = "ClickSnoozeLabel";

            #line 125 "WebSchedule\Reminder.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "WIDTH: 100%; POSITION: relative; TOP: 5px");
            
            #line default
            
            #line hidden
            __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 125 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Click \r\n\t\t\t\t\t\t\t\t\t\tSnooze to be reminded again in:"));
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first entry of the snooze list, 5 minutes. The option builders create plain
        /// HtmlGenericControl OPTION elements rather than items of an HtmlSelect, because the
        /// SELECT tag around them is literal text in __BuildControlForm1. No option sets a value
        /// attribute, so a browser reports an option's text as its value. The empty selected
        /// attribute marks this entry as the default, since only the presence of the attribute
        /// counts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlfiveMinutesOption() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            System.Web.UI.IParserAccessor __parser;
            
            #line 128 "WebSchedule\Reminder.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("OPTION");

            #line default
            
            #line hidden
            this.fiveMinutesOption = @__ctrl;
            
            #line 128 "WebSchedule\Reminder.aspx"
            @__ctrl.ID = "fiveMinutesOption";

            #line 128 "WebSchedule\Reminder.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("selected", "");

            #line default
            
            #line hidden
            __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 128 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("5 minutes"));
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the 10 minutes option. This option and every one after it differ from the first
        /// only in ID and text, and none carries a selected attribute, so 5 minutes stays the
        /// default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControltenMinutesOption() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            System.Web.UI.IParserAccessor __parser;
            
            #line 129 "WebSchedule\Reminder.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("OPTION");

            #line default
            
            #line hidden
            this.tenMinutesOption = @__ctrl;
            
            #line 129 "WebSchedule\Reminder.aspx"
            @__ctrl.ID = "tenMinutesOption";
            
            #line default
            
            #line hidden
            __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 129 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("10 minutes"));
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the 15 minutes option. Its place in the dropdown comes from where
        /// __BuildControlForm1 adds it, between 10 minutes and 1 hour, not from where this method
        /// sits.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlfifteenMinutesOption() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            System.Web.UI.IParserAccessor __parser;
            
            #line 130 "WebSchedule\Reminder.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("OPTION");

            #line default
            
            #line hidden
            this.fifteenMinutesOption = @__ctrl;
            
            #line 130 "WebSchedule\Reminder.aspx"
            @__ctrl.ID = "fifteenMinutesOption";
            
            #line default
            
            #line hidden
            __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 130 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("15 minutes"));
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the 1 hour option. Like every option it renders its ID as the id attribute, here
        /// oneHourOption, which gives client script a way to find it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControloneHourOption() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            System.Web.UI.IParserAccessor __parser;
            
            #line 131 "WebSchedule\Reminder.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("OPTION");

            #line default
            
            #line hidden
            this.oneHourOption = @__ctrl;
            
            #line 131 "WebSchedule\Reminder.aspx"
            @__ctrl.ID = "oneHourOption";
            
            #line default
            
            #line hidden
            __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 131 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("1 hour"));
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the 2 hours option, the second of the hour-based delays.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControltwoHoursOption() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            System.Web.UI.IParserAccessor __parser;
            
            #line 132 "WebSchedule\Reminder.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("OPTION");

            #line default
            
            #line hidden
            this.twoHoursOption = @__ctrl;
            
            #line 132 "WebSchedule\Reminder.aspx"
            @__ctrl.ID = "twoHoursOption";
            
            #line default
            
            #line hidden
            __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 132 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("2 hours"));
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the 4 hours option. The hour-based choices go 1, 2, 4 and 8 hours.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlfourHoursOption() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            System.Web.UI.IParserAccessor __parser;
            
            #line 133 "WebSchedule\Reminder.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("OPTION");

            #line default
            
            #line hidden
            this.fourHoursOption = @__ctrl;
            
            #line 133 "WebSchedule\Reminder.aspx"
            @__ctrl.ID = "fourHoursOption";
            
            #line default
            
            #line hidden
            __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 133 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("4 hours"));
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the 8 hours option, the longest delay under a day. The next choice jumps straight
        /// to 1 day.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControleightHoursOption() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            System.Web.UI.IParserAccessor __parser;
            
            #line 134 "WebSchedule\Reminder.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("OPTION");

            #line default
            
            #line hidden
            this.eightHoursOption = @__ctrl;
            
            #line 134 "WebSchedule\Reminder.aspx"
            @__ctrl.ID = "eightHoursOption";
            
            #line default
            
            #line hidden
            __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 134 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("8 hours"));
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the 1 day option, which opens the day-based part of the list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControloneDayOption() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            System.Web.UI.IParserAccessor __parser;
            
            #line 135 "WebSchedule\Reminder.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("OPTION");

            #line default
            
            #line hidden
            this.oneDayOption = @__ctrl;
            
            #line 135 "WebSchedule\Reminder.aspx"
            @__ctrl.ID = "oneDayOption";
            
            #line default
            
            #line hidden
            __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 135 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("1 day"));
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the 2 days option.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControltwoDaysOption() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            System.Web.UI.IParserAccessor __parser;
            
            #line 136 "WebSchedule\Reminder.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("OPTION");

            #line default
            
            #line hidden
            this.twoDaysOption = @__ctrl;
            
            #line 136 "WebSchedule\Reminder.aspx"
            @__ctrl.ID = "twoDaysOption";
            
            #line default
            
            #line hidden
            __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 136 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("2 days"));
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the 3 days option, the last day-based choice before the list moves to weeks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlthreeDaysOption() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            System.Web.UI.IParserAccessor __parser;
            
            #line 137 "WebSchedule\Reminder.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("OPTION");

            #line default
            
            #line hidden
            this.threeDaysOption = @__ctrl;
            
            #line 137 "WebSchedule\Reminder.aspx"
            @__ctrl.ID = "threeDaysOption";
            
            #line default
            
            #line hidden
            __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 137 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("3 days"));
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the 1 week option.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControloneWeekOption() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            System.Web.UI.IParserAccessor __parser;
            
            #line 138 "WebSchedule\Reminder.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("OPTION");

            #line default
            
            #line hidden
            this.oneWeekOption = @__ctrl;
            
            #line 138 "WebSchedule\Reminder.aspx"
            @__ctrl.ID = "oneWeekOption";
            
            #line default
            
            #line hidden
            __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 138 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("1 week"));
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the last option, 2 weeks, the longest delay offered. The literal added after it
        /// in __BuildControlForm1 closes the SELECT.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControltwoWeeksOption() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            System.Web.UI.IParserAccessor __parser;
            
            #line 139 "WebSchedule\Reminder.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("OPTION");

            #line default
            
            #line hidden
            this.twoWeeksOption = @__ctrl;
            
            #line 139 "WebSchedule\Reminder.aspx"
            @__ctrl.ID = "twoWeeksOption";
            
            #line default
            
            #line hidden
            __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 139 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("2 weeks"));
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Snooze button beside the dropdown. Like the other buttons it does not post
        /// the form and instead calls onSnoozeClicked. The chosen delay is not available to server
        /// code through these controls, since the list is literal markup and this button does not
        /// submit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputButton __BuildControlSnooze() {
            System.Web.UI.HtmlControls.HtmlInputButton @__ctrl;
            
            #line 143 "WebSchedule\Reminder.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputButton();

            #line default
            
            #line hidden
            this.Snooze = @__ctrl;
            
            #line 143 "WebSchedule\Reminder.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "Fonts");
            
            #line default
            
            #line hidden
            
            #line 143 "WebSchedule\Reminder.aspx"
            @__ctrl.ID = "Snooze";

            #line 143 "WebSchedule\Reminder.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "onSnoozeClicked();");

            #line default
            
            #line hidden

            #line 143 "WebSchedule\Reminder.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "button");
            
            #line default
            
            #line hidden
            
            #line 143 "WebSchedule\Reminder.aspx"
            // The caption Snooze matches the verb in the prompt that ClickSnoozeLabel shows above
            // the list.
            @__ctrl.Value = "Snooze";
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Close button, which calls onCloseClicked. Besides the shared class and type,
        /// it carries a dataSrc attribute of Close that is written out as given, and nothing in
        /// this class reads it. The caption is padded with spaces, which become part of the label
        /// and widen the button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputButton __BuildControlCloseButton() {
            System.Web.UI.HtmlControls.HtmlInputButton @__ctrl;
            
            #line 146 "WebSchedule\Reminder.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputButton();

            #line default
            
            #line hidden
            this.CloseButton = @__ctrl;
            
            #line 146 "WebSchedule\Reminder.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "Fonts");

            #line 146 "WebSchedule\Reminder.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("dataSrc", "Close");
            
            #line default
            
            #line hidden
            
            #line 146 "WebSchedule\Reminder.aspx"
            @__ctrl.ID = "CloseButton";

            #line 146 "WebSchedule\Reminder.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "onCloseClicked();");

            #line default
            
            #line hidden

            #line 146 "WebSchedule\Reminder.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "button");
            
            #line default
            
            #line hidden
            
            #line 146 "WebSchedule\Reminder.aspx"
            @__ctrl.Value = " Close  ";
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles Form1, the posting form that holds the whole dialog body. It alternates
        /// literal text with the controls built above, using resource slices for long runs of table
        /// markup and inline literals for short ones. Each piece closes the cells and rows that the
        /// previous piece opened. Because tags are split across these pieces, a control can only be
        /// moved together with the text around it, and reordering a single add leaves the table
        /// markup unbalanced. Local variable numbers need not follow the order of use, as __ctrl26
        /// shows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlForm1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            System.Web.UI.IParserAccessor __parser;
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl3;
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl4;
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl5;
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl6;
            Forms.MCListBox __ctrl7;
            System.Web.UI.HtmlControls.HtmlInputButton __ctrl8;
            System.Web.UI.HtmlControls.HtmlInputButton __ctrl9;
            System.Web.UI.HtmlControls.HtmlInputButton __ctrl10;
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl11;
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl12;
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl13;
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl14;
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl15;
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl16;
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl17;
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl18;
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl19;
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl20;
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl21;
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl22;
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl23;
            System.Web.UI.HtmlControls.HtmlInputButton __ctrl24;
            System.Web.UI.HtmlControls.HtmlInputButton __ctrl25;
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl26;
            
            #line 12 "WebSchedule\Reminder.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();

            #line default
            
            #line hidden
            this.Form1 = @__ctrl;
            
            #line 12 "WebSchedule\Reminder.aspx"
            // Form1 is not a naming container, so the IDs of the controls inside it render
            // unchanged.
            @__ctrl.ID = "Form1";
            
            #line default
            
            #line hidden
            
            #line 12 "WebSchedule\Reminder.aspx"
            // post sends any submitted fields in the request body. No button built in this class
            // submits the form, since every one is typed as button.
            @__ctrl.Method = "post";
            
            #line default
            
            #line hidden
            __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 12 "WebSchedule\Reminder.aspx"
            // First resource slice. It opens the table structure that later literals close and
            // ends inside the cell that receives the Subject span, which is why the literal after
            // Subject starts with </td>.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3805, 488, true));
            
            #line default
            
            #line hidden
            
            #line 26 "WebSchedule\Reminder.aspx"
            __ctrl2 = this.__BuildControlSubject();
            
            #line default
            
            #line hidden
            
            #line 26 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            
            #line hidden
            
            #line 35 "WebSchedule\Reminder.aspx"
            // Closes the subject cell and row, then opens a borderless cell spanning four columns
            // for the time row.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t</TR>\r\n\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t<td class=\"Fonts\" style=\"BORDER-TOP-STYLE: none; BORDER-RIGHT-STYLE: none; BORDER-LEFT-STYLE: none; BORDER-BOTTOM-STYLE: none\" colSpan=\"4\">"));
            
            #line default
            
            #line hidden
            
            #line 49 "WebSchedule\Reminder.aspx"
            __ctrl3 = this.__BuildControlTimeLabel();
            
            #line default
            
            #line hidden
            
            #line 49 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(__ctrl3);
            
            #line default
            
            #line hidden
            
            #line 50 "WebSchedule\Reminder.aspx"
            // Only whitespace separates the caption span from the value span. The visible gap
            // comes from the &nbsp; inside TimeLabel.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t"));
            
            #line default
            
            #line hidden
            
            #line 51 "WebSchedule\Reminder.aspx"
            __ctrl4 = this.__BuildControlTime();
            
            #line default
            
            #line hidden
            
            #line 51 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(__ctrl4);
            
            #line default
            
            #line hidden
            
            #line 53 "WebSchedule\Reminder.aspx"
            // Closes the time row and opens a borderless four-column cell of the same kind for the
            // location row.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t<td class=\"Fonts\" style=\"BORDER-TOP-STYLE: none; BORDER-RIGHT-STYLE: none; BORDER-LEFT-STYLE: none; BORDER-BOTTOM-STYLE: none\" colSpan=\"4\">"));
            
            #line default
            
            #line hidden
            
            #line 54 "WebSchedule\Reminder.aspx"
            __ctrl5 = this.__BuildControlLocationLabel();
            
            #line default
            
            #line hidden
            
            #line 54 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(__ctrl5);
            
            #line default
            
            #line hidden
            
            #line 55 "WebSchedule\Reminder.aspx"
            // Resource slice between the Location caption and the list headers. It has to end
            // inside an open table row, because the next two controls added are td cells.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(4293, 659, true));
            
            #line default
            
            #line hidden
            
            #line 109 "WebSchedule\Reminder.aspx"
            __ctrl6 = this.__BuildControlSubjectHeaderLabel();
            
            #line default
            
            #line hidden
            
            #line 109 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(__ctrl6);
            
            #line default
            
            #line hidden
            
            #line 110 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t"));
            
            #line default
            
            #line hidden
            
            #line 110 "WebSchedule\Reminder.aspx"
            // __ctrl26 holds the Due In header. Its number is out of sequence, but it is added
            // right after the Subject header, and that order fixes its position.
            __ctrl26 = this.__BuildControlDueInHeaderLable();
            
            #line default
            
            #line hidden
            
            #line 110 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(__ctrl26);
            
            #line default
            
            #line hidden
            
            #line 111 "WebSchedule\Reminder.aspx"
            // Resource slice that closes the header row and opens the cell for the list. MCL1 is
            // added right after it, and the literal after MCL1 starts with </td> to close that
            // cell.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(4952, 329, true));
            
            #line default
            
            #line hidden
            
            #line 111 "WebSchedule\Reminder.aspx"
            __ctrl7 = this.__BuildControlMCL1();
            
            #line default
            
            #line hidden
            
            #line 111 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(__ctrl7);
            
            #line default
            
            #line hidden
            
            #line 111 "WebSchedule\Reminder.aspx"
            // Closes the list row and opens the first button row. Its two-column cell takes
            // Dismiss All, leaving one cell each for Open Item and Dismiss to fill four columns.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t<tr height=\"20\">\r\n\t\t\t\t\t\t\t\t<td style=\"HEIGHT: 2px\" width=\"100%\" colSpan=\"2\">"));
            
            #line default
            
            #line hidden
            
            #line 114 "WebSchedule\Reminder.aspx"
            __ctrl8 = this.__BuildControlDismissAll();
            
            #line default
            
            #line hidden
            
            #line 114 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(__ctrl8);
            
            #line default
            
            #line hidden
            
            #line 115 "WebSchedule\Reminder.aspx"
            // Ends the Dismiss All cell and opens the Open Item cell in the same row.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n\t\t\t\t\t\t\t\t<td style=\"HEIGHT: 2px\">"));
            
            #line default
            
            #line hidden
            
            #line 116 "WebSchedule\Reminder.aspx"
            __ctrl9 = this.__BuildControlOpenItem();
            
            #line default
            
            #line hidden
            
            #line 116 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(__ctrl9);
            
            #line default
            
            #line hidden
            
            #line 116 "WebSchedule\Reminder.aspx"
            // Opens the third cell and a centre element, so Dismiss is centred within its cell.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n\t\t\t\t\t\t\t\t<td style=\"HEIGHT: 2px\">\r\n\t\t\t\t\t\t\t\t\t<center>"));
            
            #line default
            
            #line hidden
            
            #line 118 "WebSchedule\Reminder.aspx"
            __ctrl10 = this.__BuildControlDismiss();
            
            #line default
            
            #line hidden
            
            #line 118 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(__ctrl10);
            
            #line default
            
            #line hidden
            
            #line 118 "WebSchedule\Reminder.aspx"
            // Ends the button row and opens a row spanning all four columns for the snooze prompt.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</center>\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t<tr height=\"20\" width=\"100%\">\r\n\t\t\t\t\t\t\t\t<td colSpan=\"4\">\r\n\t\t\t\t\t\t\t\t\t"));
            
            #line default
            
            #line hidden
            
            #line 124 "WebSchedule\Reminder.aspx"
            __ctrl11 = this.__BuildControlClickSnoozeLabel();
            
            #line default
            
            #line hidden
            
            #line 124 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(__ctrl11);
            
            #line default
            
            #line hidden
            
            #line 125 "WebSchedule\Reminder.aspx"
            // Opens the snooze row and writes the SELECT start tag as plain text, with id ddSnooze
            // and name Select1. The option controls that follow become its children only in the
            // rendered HTML. In the control tree they are direct children of Form1.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t<tr height=\"20\">\r\n\t\t\t\t\t\t\t\t<td colSpan=\"3\"><SELECT class=\"Fonts\" id=\"ddSnooze\" style=\"WIDTH: 100%\" name=\"Select1\">\r\n\t\t\t\t\t\t\t\t\t\t"));
            
            #line default
            
            #line hidden
            
            #line 128 "WebSchedule\Reminder.aspx"
            __ctrl12 = this.__BuildControlfiveMinutesOption();
            
            #line default
            
            #line hidden
            
            #line 128 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(__ctrl12);
            
            #line default
            
            #line hidden
            
            #line 129 "WebSchedule\Reminder.aspx"
            // Only whitespace goes between the options. Each option is added straight to the form,
            // with one of these literals between each pair.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t"));
            
            #line default
            
            #line hidden
            
            #line 130 "WebSchedule\Reminder.aspx"
            __ctrl13 = this.__BuildControltenMinutesOption();
            
            #line default
            
            #line hidden
            
            #line 130 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(__ctrl13);
            
            #line default
            
            #line hidden
            
            #line 131 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t"));
            
            #line default
            
            #line hidden
            
            #line 132 "WebSchedule\Reminder.aspx"
            __ctrl14 = this.__BuildControlfifteenMinutesOption();
            
            #line default
            
            #line hidden
            
            #line 132 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(__ctrl14);
            
            #line default
            
            #line hidden
            
            #line 133 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t"));
            
            #line default
            
            #line hidden
            
            #line 134 "WebSchedule\Reminder.aspx"
            __ctrl15 = this.__BuildControloneHourOption();
            
            #line default
            
            #line hidden
            
            #line 134 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(__ctrl15);
            
            #line default
            
            #line hidden
            
            #line 135 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t"));
            
            #line default
            
            #line hidden
            
            #line 136 "WebSchedule\Reminder.aspx"
            __ctrl16 = this.__BuildControltwoHoursOption();
            
            #line default
            
            #line hidden
            
            #line 136 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(__ctrl16);
            
            #line default
            
            #line hidden
            
            #line 137 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t"));
            
            #line default
            
            #line hidden
            
            #line 138 "WebSchedule\Reminder.aspx"
            __ctrl17 = this.__BuildControlfourHoursOption();
            
            #line default
            
            #line hidden
            
            #line 138 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(__ctrl17);
            
            #line default
            
            #line hidden
            
            #line 139 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t"));
            
            #line default
            
            #line hidden
            
            #line 140 "WebSchedule\Reminder.aspx"
            __ctrl18 = this.__BuildControleightHoursOption();
            
            #line default
            
            #line hidden
            
            #line 140 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(__ctrl18);
            
            #line default
            
            #line hidden
            
            #line 141 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t"));
            
            #line default
            
            #line hidden
            
            #line 142 "WebSchedule\Reminder.aspx"
            __ctrl19 = this.__BuildControloneDayOption();
            
            #line default
            
            #line hidden
            
            #line 142 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(__ctrl19);
            
            #line default
            
            #line hidden
            
            #line 143 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t"));
            
            #line default
            
            #line hidden
            
            #line 144 "WebSchedule\Reminder.aspx"
            __ctrl20 = this.__BuildControltwoDaysOption();
            
            #line default
            
            #line hidden
            
            #line 144 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(__ctrl20);
            
            #line default
            
            #line hidden
            
            #line 145 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t"));
            
            #line default
            
            #line hidden
            
            #line 146 "WebSchedule\Reminder.aspx"
            __ctrl21 = this.__BuildControlthreeDaysOption();
            
            #line default
            
            #line hidden
            
            #line 146 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(__ctrl21);
            
            #line default
            
            #line hidden
            
            #line 147 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t"));
            
            #line default
            
            #line hidden
            
            #line 148 "WebSchedule\Reminder.aspx"
            __ctrl22 = this.__BuildControloneWeekOption();
            
            #line default
            
            #line hidden
            
            #line 148 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(__ctrl22);
            
            #line default
            
            #line hidden
            
            #line 149 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t"));
            
            #line default
            
            #line hidden
            
            #line 150 "WebSchedule\Reminder.aspx"
            __ctrl23 = this.__BuildControltwoWeeksOption();
            
            #line default
            
            #line hidden
            
            #line 150 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(__ctrl23);
            
            #line default
            
            #line hidden
            
            #line 151 "WebSchedule\Reminder.aspx"
            // Ends the SELECT in text, matching the start tag written before the first option,
            // then opens the centred cell for Snooze. Adding an option after this point would put
            // it outside the list.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t</SELECT>\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t\t<center>"));
            
            #line default
            
            #line hidden
            
            #line 154 "WebSchedule\Reminder.aspx"
            __ctrl24 = this.__BuildControlSnooze();
            
            #line default
            
            #line hidden
            
            #line 154 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(__ctrl24);
            
            #line default
            
            #line hidden
            
            #line 154 "WebSchedule\Reminder.aspx"
            // Closes the snooze row and opens a last row of four cells, where only the fourth
            // cell, centred, receives the Close button. The three empty cells keep the columns
            // lined up with the rows above.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</center>\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t<tr height=\"20\">\r\n\t\t\t\t\t\t\t\t<td class=\"Fonts\" width=\"100%\"></td>\r\n\t\t\t\t\t\t\t\t<td></td>\r\n\t\t\t\t\t\t\t\t<td></td>\r\n\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t\t<center>"));
            
            #line default
            
            #line hidden
            
            #line 158 "WebSchedule\Reminder.aspx"
            __ctrl25 = this.__BuildControlCloseButton();
            
            #line default
            
            #line hidden
            
            #line 158 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(__ctrl25);
            
            #line default
            
            #line hidden
            
            #line 158 "WebSchedule\Reminder.aspx"
            // Closes every table level opened in this form, then adds an empty inline script block
            // and the external dialog script. The script's relative path resolves against the page
            // folder in the same way as the stylesheet. The script comes after every element above
            // it, so code that runs while it loads can already find those elements by id.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</center>\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t</table>\r\n\t\t\t\t\t</td>\r\n\t\t\t\t</tr>\r\n\t\t\t</TABLE>\r\n\t\t    <script language=\"javascript\">\r\n\t\t        \r\n\t\t    </script>\r\n\t\t\t<script language=\"javascript\" src=\"./Scripts/ig_reminderDialog.js\"></script>\r\n\t\t"));
            
            #line default
            
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the whole page, starting with culture, then the document prologue, the head, the
        /// body start tag, the form and the closing markup. The page itself is the root: the head
        /// and the form are its direct children, and all text outside them is added as literals, so
        /// the page renders the full HTML document in this order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(ASP.webschedule_reminder_aspx __ctrl) {
            
            #line 1 "WebSchedule\Reminder.aspx"
            // With auto, the framework picks the UI culture for this request from the browser's
            // language preferences.
            __ctrl.UICulture = "auto";
            
            #line default
            
            #line hidden
            
            #line 1 "WebSchedule\Reminder.aspx"
            // Culture set to auto likewise follows the browser's language, and it governs
            // culture-sensitive formatting of numbers and dates during the request.
            __ctrl.Culture = "auto";
            
            #line default
            
            #line hidden
            
            #line 1 "WebSchedule\Reminder.aspx"
            // InitializeCulture is a virtual hook, called after both culture settings and before
            // any control is built. An override can therefore change the culture and still have
            // its choice in effect for the whole control tree.
            this.InitializeCulture();
            
            #line default
            
            #line hidden
            System.Web.UI.IParserAccessor __parser;
            System.Web.UI.HtmlControls.HtmlHead __ctrl2;
            System.Web.UI.HtmlControls.HtmlForm __ctrl3;
            // Controls and literals added through this accessor become direct children of the
            // page, in call order.
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 1 "WebSchedule\Reminder.aspx"
            // Document prologue: the doctype and the HTML start tag, styled to full height.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.0 Transitional//EN\" >\r\n<HTML style=\"HEIGHT: 100%\">\r\n\t"));
            
            #line default
            
            #line hidden
            
            #line 3 "WebSchedule\Reminder.aspx"
            __ctrl2 = this.__BuildControlHEAD1();
            
            #line default
            
            #line hidden
            
            #line 3 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            
            #line hidden
            
            #line 10 "WebSchedule\Reminder.aspx"
            // Opens the body with zero margins and hidden overflow, so the dialog shows no
            // scrollbars, and hooks window load and unload to window_onload and window_onunload.
            // Those functions are not defined here and must come from a script the page includes.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t<body style=\"overflow:hidden;\" class=\"Background\" bottomMargin=\"0\" leftMargin=\"0\" topMargin=\"0\" rightMargin=\"0\" onunload=\"return window_onunload()\" onload=\"return window_onload()\">\r\n\t\t"));
            
            #line default
            
            #line hidden
            
            #line 12 "WebSchedule\Reminder.aspx"
            // The form is built after the head so that the two are added to the page in document
            // order.
            __ctrl3 = this.__BuildControlForm1();
            
            #line default
            
            #line hidden
            
            #line 12 "WebSchedule\Reminder.aspx"
            __parser.AddParsedSubObject(__ctrl3);
            
            #line default
            
            #line hidden
            
            #line 158 "WebSchedule\Reminder.aspx"
            // Closes the body and the document. It also binds the document's context-menu event to
            // document_oncontextmenu through a script block with event and for attributes. The
            // handler's return value is passed back to the event, so returning false suppresses
            // the default menu.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t<script language=\"javascript\" event=\"oncontextmenu\" for=\"document\">\r\n\t\t\t<!--\r\n\t\t\t\treturn document_oncontextmenu()\r\n\t\t\t//-->\r\n\t\t</script>\r\n\t</body>\r\n</HTML>\r\n"));
            
            #line default
            
            #line hidden
        }

        /// <summary>
        /// Called by the framework when the page starts up. base.FrameworkInitialize runs first.
        /// SetStringResourcePointer must come before __BuildControlTree, because the resource-based
        /// literals in the head and the form read through that pointer. Dependencies are registered
        /// last, reusing the list the constructor prepared, so no per-request work is repeated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.webschedule_reminder_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.webschedule_reminder_aspx.__fileDependencies);
        }

        /// <summary>
        /// Returns a fixed hash that identifies this page type's control hierarchy to the
        /// framework, for example when it validates posted view state. Because it is a constant,
        /// every instance and every request reports the same value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 576014951;
        }

        /// <summary>
        /// Satisfies IHttpHandler by passing the request straight to the base page, which runs the
        /// page lifecycle and writes the response, so this class adds no request handling of its
        /// own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
