using static App.DialogHost;

namespace App
{
    /// <summary>
    /// Интерфейсный класс состояния в структуре входа/выхода с/из состоянием программы
    /// </summary>
    public abstract class ViewState
    {
        private DialogState machine;
        protected ViewState next;

        /// <summary>
        /// Перевод в состояние "Сведения"
        /// </summary>
        public abstract ViewState Advance();

        public ViewState(DialogState state)
        {
            machine = state;
            // The state starts as its own successor, so Advance or Reset on a subclass that makes
            // no transition returns the same instance.
            next = this;
        }

        string title = "Библиотека вариантов импульсов впрыска";

        /// <summary>
        /// Задание текста заголовка состояния
        /// </summary>
        public virtual string Title { get { return title; } }

        string message = "";

        /// <summary>
        /// Задание текста состояния
        /// </summary>
        protected virtual string Message { get { return message; } }

        /// <summary>
        /// Обновления лога
        /// </summary>
        protected virtual void ReportError()
        { System.Diagnostics.Trace.WriteLine(string.Concat("Информационное сообщение-", Title, " -- ", Message), ServiceHolder012.Invoke(typeof(DialogHost))); }

        /// <summary>
        /// Переход в режим отсутствия загрузки библиотеки образцов
        /// </summary>
        public virtual ViewState Restart()
        { next = new ReadyState6(machine); return next; }

        /// <summary>
        /// Возврат в состояние запуска библиотеки образцов
        /// </summary>
        public virtual ViewState Reset()
        { next = new ReadyState6(machine); return next; }
    }

    /// <summary>
    /// Состояние запуска библиотеки образцов
    /// </summary>
    public sealed class ReadyState6 : ViewState
    {
        DialogState machine;

        public ReadyState6(DialogState state) : base(state)
        {
            // This runs before machine is assigned below. The log entry uses only the overridden
            // Title and Message, which return constants.
            ReportError();   // первая запись в лог

            machine = state;

            // без тестирования
            machine.TestingActive = false;

            // очистка основного лога приложения
            AppHost.Instance.MainForm.LogView.Clear();

            // Dismiss clears the testing and loaded flags, so every new ReadyState6 starts
            // unloaded and Advance has to load again.
            machine.Dismiss();  // освобождение модуля
        }

        /// <summary>
        /// Задание текста заголовка состояния
        /// </summary>
        public override string Title { get { return ""; } }

        /// <summary>
        /// Задание текста состояния
        /// </summary>
        protected override string Message { get { return "ввести данные или загрузить файл с информацией..."; } }

        /// <summary>
        /// Переход к обработке состояния "Сведения об устройстве"
        /// </summary>
        public override ViewState Advance()
        {
            // для которого разрешено тестирование
            if (machine.TestsAllowed)
            {
                // Loads only when not yet loaded. The return value is not kept; the outcome stays
                // readable through IsLoaded.
                if (!machine.IsLoaded) { var _B = machine.Load(); }

                next = new RetryState(machine);
            }

            return next;
        }

        /// <summary>
        /// Unlike the base, no new ReadyState6 is built here, so a reset does not dismiss the
        /// backend or clear the log again.
        /// </summary>
        public override ViewState Reset()
        { return next; }
    }
}
