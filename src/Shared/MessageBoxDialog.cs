/*
 * Wraps a modal Syncfusion dialog used as a message box: callers set header, message, button set,
 * type and an id through SetMessageBoxDialogParameters, which re-renders the content. The header
 * and body are labels styled by type, and the buttons come from the chosen button set. Each button
 * reports a DialogResult together with the stored id through the GetMessageBoxDialogResult
 * callback and then hides the dialog. The SfDialog instance is exposed as MessageBox via reference
 * capture.
 */
using GarneLix.Shared.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using Syncfusion.Blazor.Popups;

namespace GarneLix.Shared
{
    public class MessageBoxDialog
        : ComponentBase
    {

        /// <summary>
        /// Receives the pressed button's result and the id passed with the parameters; it may be
        /// null, in which case clicks only hide the dialog.
        /// </summary>
        [Parameter] public Action<DialogResult,int> GetMessageBoxDialogResult { get; set; } = null;

        /// <summary>
        /// Captured during rendering, so it is null until the first render completes; the button
        /// handlers call Hide on it.
        /// </summary>
        internal SfDialog MessageBox { get; set; }

        /// <summary>
        ///   მოჩვენების ფორმის თვისებები
        /// </summary>
        string _HeaderText { get; set; }
        string _Message { get; set; }
        MessageBoxButtons _Buttons { get; set; }
        MessageBoxType _Type { get; set; }
        /// <summary>
        /// Tag echoed back with the result so a caller sharing one dialog can tell which prompt was
        /// answered; it defaults to 0.
        /// </summary>
        int _Id { get; set; }

        [Inject] RoutePlanManagerService RoutePlanManager { get; set; }
        [Inject] CurrentProcessManager CurrentProcess { get; set; }
        [Inject] DeviceTypeService DeviceType { get; set; }
        [Inject] SpinnerManagerService SpinnerManager { get; set; }
        [Inject] NavigationManager NavigationManager { get; set; }
        [Inject] MainService MainManager { get; set; }
        [Inject] SidebarManagerService SidebarManager { get; set; }
        [Inject] LanguageManagerService LanguageManager { get; set; }
        [Inject] MenuManagerService MenuManager { get; set; }

        [Inject] IJSRuntime js { get; set; }

        /// <summary>
        /// Only stores the values and re-renders; it does not open the dialog. The defaults give an
        /// information box with a single OK button and id 0.
        /// </summary>
        internal void SetMessageBoxDialogParameters(string message, string headerText = "შეტყობინება", MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxType type = MessageBoxType.Information,int id = 0)
        {
            _HeaderText = headerText;
            _Message = message;
            _Buttons = buttons;
            _Type = type;
            _Id = id;

            StateHasChanged();
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Visible is passed as false on every render, so showing the dialog depends on calls
            // made on the captured MessageBox; the dialog is modal, draggable, half the viewport
            // wide and closes on Escape.
            builder.OpenComponent<SfDialog>(0);
            builder.AddAttribute(1, "CloseOnEscape", true);
            builder.AddAttribute(2, "AllowDragging", true);
            builder.AddAttribute(3, "Width", "50%");
            builder.AddAttribute(4, "IsModal", true);
            builder.AddAttribute(5, "Visible", false);
            builder.AddAttribute(6, "ChildContent", (RenderFragment)RenderDialogContent);
            builder.AddComponentReferenceCapture(7, component => MessageBox = (SfDialog)component);
            builder.CloseComponent();
        }

        private void RenderDialogContent(RenderTreeBuilder builder)
        {
            // DialogEvents hooks onOpen, which caps the dialog height before it opens.
            builder.OpenComponent<DialogEvents>(0);
            builder.AddAttribute(1, "OnOpen", EventCallback.Factory.Create<BeforeOpenEventArgs>(this, onOpen));
            builder.CloseComponent();

            builder.OpenComponent<DialogTemplates>(2);
            // Header and body share RenderLabel; the header gets the -header suffix, so an Error
            // box renders a text-error-header label over a text-error label.
            builder.AddAttribute(3, "Header", (RenderFragment)(headerBuilder => RenderLabel(headerBuilder, "-header", _HeaderText)));
            builder.AddAttribute(4, "Content", (RenderFragment)(contentBuilder => RenderLabel(contentBuilder, string.Empty, _Message)));
            builder.CloseComponent();

            builder.OpenComponent<DialogButtons>(5);
            builder.AddAttribute(6, "ChildContent", (RenderFragment)RenderButtons);
            builder.CloseComponent();
        }

        private void RenderLabel(RenderTreeBuilder builder, string classSuffix, string text)
        {
            // Maps the type to a CSS class; any other value yields null and the label is skipped,
            // leaving that header or body empty.
            string typeClass = _Type switch
            {
                MessageBoxType.Question => "text-question",
                MessageBoxType.Error => "text-error",
                MessageBoxType.Warning => "text-warning",
                MessageBoxType.Information => "text-information",
                _ => null
            };

            if (typeClass == null)
            {
                return;
            }

            builder.OpenElement(0, "label");
            builder.AddAttribute(1, "class", typeClass + classSuffix);
            builder.AddContent(2, text);
            builder.CloseElement();
        }

        private void RenderButtons(RenderTreeBuilder builder)
        {
            // Each case passes distinct region sequence numbers to AddButton; a button set not
            // listed renders no buttons.
            switch (_Buttons)
            {
                case MessageBoxButtons.OK:
                    AddButton(builder, 0, true, OKButtonClick, "კარგი");
                    break;
                case MessageBoxButtons.OKCancel:
                    AddButton(builder, 1, true, OKButtonClick, "კარგი");
                    AddButton(builder, 2, false, CancelButtonClick, "გაუქმება");
                    break;
                case MessageBoxButtons.RetryCancel:
                    AddButton(builder, 3, true, RetryButtonClick, "ხელახლა სცადეთ");
                    AddButton(builder, 4, false, CancelButtonClick, "გაუქმება");
                    break;
                case MessageBoxButtons.YesNo:
                    AddButton(builder, 5, true, YesButtonClick, "კი");
                    AddButton(builder, 6, true, NoButtonClick, "არა");
                    break;
                case MessageBoxButtons.YesNoCancel:
                    AddButton(builder, 7, true, YesButtonClick, "კი");
                    AddButton(builder, 8, true, NoButtonClick, "არა");
                    AddButton(builder, 9, false, CancelButtonClick, "გაუქმება");
                    break;
            }
        }

        private void AddButton(RenderTreeBuilder builder, int sequence, bool isPrimary, Action onClick, string content)
        {
            // The region gives each button its own sequence space, so the inner numbers 0 to 3 do
            // not clash between buttons rendered by the same case.
            builder.OpenRegion(sequence);
            builder.OpenComponent<DialogButton>(0);
            builder.AddAttribute(1, "IsPrimary", isPrimary);
            builder.AddAttribute(2, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, onClick));
            builder.AddAttribute(3, "Content", content);
            builder.CloseComponent();
            builder.CloseRegion();
        }

        private void OKButtonClick()
        {
            // The callback runs before Hide, so it still sees the dialog open and the current _Id.
            GetMessageBoxDialogResult?.Invoke(DialogResult.OK, _Id);

            MessageBox.Hide();
        }

        private void RetryButtonClick()
        {
            GetMessageBoxDialogResult?.Invoke(DialogResult.RETRY, _Id);

            MessageBox.Hide();
        }

        private void YesButtonClick()
        {
            GetMessageBoxDialogResult?.Invoke(DialogResult.YES, _Id);

            MessageBox.Hide();
        }
        private void NoButtonClick()
        {
            GetMessageBoxDialogResult?.Invoke(DialogResult.NO, _Id);

            MessageBox.Hide();
        }

        private void CancelButtonClick()
        {
            // Closing with Escape does not go through these handlers, so no result is reported
            // from this component for it.
            GetMessageBoxDialogResult?.Invoke(DialogResult.CANCEL, _Id);

            MessageBox.Hide();
        }

        private void onOpen(BeforeOpenEventArgs args)
        {
            // Caps the dialog at 500 pixels high each time it opens.
            args.MaxHeight = "500px";
        }

        /// <summary>
        /// DialogResult must be public because it appears in the public callback property's type;
        /// the other two enums are used only inside the assembly.
        /// </summary>
        public enum DialogResult { OK, YES, NO, CANCEL, RETRY}
        internal enum MessageBoxButtons { OK, OKCancel, RetryCancel, YesNo, YesNoCancel }
        internal enum MessageBoxType { Question, Error, Warning, Information }
    }
}
