using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace App
{
    /// <summary>
    /// Класс - память состояния приложения "Библиотека вариантов импульсов впрыска"
    /// </summary>
    public static class DialogHost
    {
        // обработчики событий приложения
        static DialogState machine;

        public static event StateChangedHandler StateChanged;

        public delegate void StateChangedHandler();

        static ViewState current;

        /// <summary>
        /// DialogState must exist first because it creates the backend and subscribes the handlers.
        /// ReadyState6 then dismisses that backend and clears the main log, so the application
        /// starts unloaded.
        /// </summary>
        static DialogHost() { machine = new DialogState(); current = new ReadyState6(machine); }

        /// <summary>
        /// Доступ к представлению о состоянии приложения
        /// </summary>
        public static FeedbackCommands Config
        { get { return machine.Config; } }

        /// <summary>
        /// Разрешается пользователю запускать тесты ?
        /// </summary>
        public static bool TestsAllowed
        {
            // This gates ReadyState6.Advance: while it is false, Advance keeps the current state
            // and nothing is loaded.
            set { machine.TestsAllowed = value; }
            get { return machine.TestsAllowed; }
        }

        /// <summary>
        /// Признак выполненной загрузки
        /// </summary>
        public static bool IsLoaded
        { get { return machine.IsLoaded; } }

        /// <summary>
        /// Представление о состоянии приложения
        /// </summary>
        public static FeedbackCommands Current
        { get { return machine.Config; } }

        /// <summary>
        /// Приложение загружено
        /// </summary>
        public static bool IsOpen
        { get { return machine.IsLoaded; } }

        /// <summary>
        /// Показано окно выбора образца
        /// </summary>
        public static bool IsShown
        { get { return machine.SelectionPending; } }

        /// <summary>
        /// Идёт тестирование
        /// </summary>
        public static bool IsActive
        { get { return machine.TestingActive; } }

        /// <summary>
        /// Можно запускать тест: приложение загружено, тесты разрешены, окно выбора не показано
        /// </summary>
        public static bool CanProceed
        { get { return machine.IsLoaded && machine.TestsAllowed && !machine.SelectionPending; } }

        /// <summary>
        /// Тест завершён
        /// </summary>
        public static bool IsCompleted { get; set; }

        /// <summary>
        /// Автосохранение результатов
        /// </summary>
        public static bool AutoSave { get; set; }

        /// <summary>
        /// Спецификация управления двигателем
        /// </summary>
        public static bool MotorControlSpec { get; set; }

        /// <summary>
        /// Освобождение приложения
        /// </summary>
        public static void Dismiss() { machine.Dismiss(); }

        // обработчик режима отображения заголовка окна

        static void OnTitleModeChanged(object sender)
        { Reset(); }

        // обработчик режима отображения внешнего вида наименования тестируемой единицы

        static void OnNameDisplayModeChanged(object sender, IDialogBackend.NameDisplayMode e)
        { Reset(); }

        /// <summary>
        /// Возврат в исходное состояние
        /// </summary>
        public static void Restart()
        { current = current.Restart(); }

        /// <summary>
        /// Выполнение цикла проверки программным обеспечением
        /// </summary>
        public static void Advance()
        { current = current.Advance(); }

        /// <summary>
        /// Обработка событий изменения данных общего представления о состоянии приложения
        /// </summary>
        private static void Reset()
        { current = current.Reset(); }

        /// <summary>
        /// Обработка события необходимости показа диалогового окна выбора образца
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void OnSampleSelectionRequested(object sender, DialogEvents.DialogEventArgs e)
        {
            string C = "Выбор тестируемого образца";
            string S;

            // порядковый номер образца для тестирования
            int N = e.SampleNumber;
            // The number follows the caption with no separator, so sample 3 gives "Выбор
            // тестируемого образца3: ".
            S = string.Concat($"{C}", N.ToString(), ": ");

            // по типу категории
            DialogEvents.DialogAction CA = e.Action;
            // Any action not listed below leaves only the caption and number in the message.
            switch (CA)
            {
                // для типа результата образца "Годен"
                case DialogEvents.DialogAction.Passed:
                    // то добавить к сообщению признак результата
                    S = string.Concat(S, Localizer.Translate(" -- годен"));
                    break;
                // для типа результата образца "Не годен"
                case DialogEvents.DialogAction.Failed:
                    // то добавить к сообщению признак результата
                    S = string.Concat(S, Localizer.Translate(" -- НЕ годен"));
                    break;
                case DialogEvents.DialogAction.NotTested:
                    // то добавить к сообщению признак результата
                    S = string.Concat(S, Localizer.Translate(" -- НЕ ПРОВЕРЯЛСЯ !!!"));
                    break;
                // для типа результата образца "Не было попытки изготовить"
                case DialogEvents.DialogAction.NotProduced:
                    // то добавить к сообщению признак результата
                    S = string.Concat(S, Localizer.Translate(" -- ИЗГОТОВИТЬ НЕ УДАЛОСЬ ???"));
                    break;
                // The pattern captures the text between "(" and the last "мм" before any ")". With
                // only one named group, that group has index 1. For "(12/ 5 /мм)" the group is
                // "12/ 5 /". Slashes are trimmed before spaces, which gives "12/ 5". A value like
                // " /5/ " keeps its slashes, since the spaces shield them on the first pass.
                // Without a match only " -- ???" is appended.
                case DialogEvents.DialogAction.Doubtful:
                    // то добавить к сообщению признак результата
                    S = string.Concat(S, Localizer.Translate(" -- ???"));
                    // то проанализировать текст описания
                    Match Ch = Regex.Match(e.Message, @"\((?'Bad_Gaps'[^)]*)мм");
                    // если текст сообщения был распознан
                    if (Ch.Success)
                    {
                        // то получить контроли в % отклонений зазоров
                        string Bad_Gaps = Ch.Groups[1].Value;
                        // с удалением из сообщения последовательности символов "/"
                        Bad_Gaps = Bad_Gaps.Trim(new char[] { '/' });
                        // и пробельных символов в начале и конце
                        Bad_Gaps = Bad_Gaps.Trim(new char[] { ' ' });
                        // то добавить к сообщению описание отклонений зазоров
                        S = string.Concat(S, $": {Bad_Gaps}");
                    }
                    break;
            }

            // признак показа окна выбора образца, без тестирования
            machine.SelectionPending = true;
            // These are set before the dialog is shown, so CanProceed is false and testing counts
            // as stopped while the user decides. SelectionPending is cleared only after Reset
            // below, so the state transition still sees the dialog as open.
            machine.TestingActive = false;

            // окно подтверждения выбора образца для тестирования
            ActionEventArgs PV = new ActionEventArgs(S, Localizer.Translate("Настройка образца для тестирования"), null, ActionEventArgs.ActionKind.Information, ActionEventArgs.ActionStatus.OkCancel);

            // выполнить событие подтверждения настройки образца для тестирования
            ServiceHolder110.Invoke(PV);

            // запрос подтверждения выбора образца
            DialogResult R = ServiceHolder004.Invoke(PV);

            // обновить внешний вид приложения
            Reset();

            // окно выбора образца закрыто
            machine.SelectionPending = false;
        }

        /// <summary>
        /// Holds the flags behind DialogHost; the state objects and DialogHost read and write them
        /// directly.
        /// </summary>
        public sealed class DialogState   // состояние приложения
        {
            int sampleIndex;
            /// <summary>
            /// Both start false. Load sets isLoaded and Dismiss clears it; testingActive is set by
            /// the Started handler and by the TestingActive setter.
            /// </summary>
            bool isLoaded = false;
            bool testingActive = false;

            DialogBackendImpl backend;
            FeedbackCommands config;

            bool testsAllowed;
            bool selectionPending;
            bool alarmActive;

            public DialogState()
            {
                // Order matters here. config wraps the backend and is published to
                // AppHost.Instance.Commands, and only then are its events wired to DialogHost.
                // ErrorOccurred raises the alarm flag and AppController.Started sets the testing
                // flag; each DialogState instance attaches these handlers once.
                backend = new DialogBackendImpl();
                config = new FeedbackCommands(backend);
                AppHost.Instance.Commands = config;
                ((DialogNotifier)config).NameDisplayModeChanged += new DialogNotifier.NameDisplayModeHandler(DialogHost.OnNameDisplayModeChanged);
                ((DialogNotifier)config).TitleModeChanged += new DialogNotifier.TitleModeHandler(DialogHost.OnTitleModeChanged);
                ((DialogEvents)config).SelectionRequested += new EventHandler<DialogEvents.DialogEventArgs>(DialogHost.OnSampleSelectionRequested);
                // 60 * 1000 ms is one minute.
                config.RefreshInterval = 60 * 1000; // время повторений польностью обновленного представления
                ((DialogNotifier)config).ErrorOccurred += (sender, e) => alarmActive = true;
                // пуск теста блоком (его флаг старта, AppController.Started) начинает тестирование
                AppController.Current.Started += () => testingActive = true;
            }

            /// <summary>
            /// Время ожидания ответа, мс
            /// </summary>
            public int Timeout { get; set; }

            /// <summary>
            /// Признак ошибки связи с библиотекой
            /// </summary>
            public bool IsAlarmActive
            { get { return alarmActive; } }

            /// <summary>
            /// Признак активного тестирования
            /// </summary>
            public bool IsRunning
            { get { return testingActive; } }

            /// <summary>
            /// Все запросы отправлены / все ответы получены
            /// </summary>
            public bool AllSent { get; set; }
            public bool AllReceived { get; set; }

            /// <summary>
            /// Сброс обмена
            /// </summary>
            public void Reset()
            {
                // This clears the exchange flags and the alarm raised by ErrorOccurred. The
                // testing, loading and selection flags are left as they are.
                AllSent = false;
                AllReceived = false;
                alarmActive = false;
            }

            /// <summary>
            /// Признак показа окна выбора образца
            /// </summary>
            public bool SelectionPending
            {
                set { selectionPending = value; }
                get { return selectionPending; }
            }

            /// <summary>
            /// Признак активного тестирования
            /// </summary>
            public bool TestingActive
            {
                set { testingActive = value; }
                get { return testingActive; }
            }

            /// <summary>
            /// Признак выполненной загрузки
            /// </summary>
            public bool IsLoaded
            { get { return isLoaded; } }

            /// <summary>
            /// Разрешается пользователю запускать тесты ?
            /// </summary>
            public bool TestsAllowed
            {
                set { testsAllowed = value; }
                get { return testsAllowed; }
            }

            /// <summary>
            /// Код перестройки внешнего вида устройства
            /// </summary>
            public int RebuildCode
            { get { return 0; } }

            /// <summary>
            /// Порядковый номер образца для тестирования
            /// </summary>
            public int SampleIndex
            {
                // The value is stored as given, with no range check.
                set { sampleIndex = value; }
                get { return sampleIndex; }
            }

            /// <summary>
            /// Держатель текущего состояния WindowsForm-панели образца, активного во время тестов, в пикселах
            /// </summary>
            public double SamplePanelHeight { get; } = 200; // FixedPanel Y

            /// <summary>
            /// Держатель текущего состояния WindowsForm-панели пользовательской строки сообщения, в пикселах
            /// </summary>
            public double MessagePanelHeight { get; } = 50; // FixedPanel Y

            /// <summary>
            /// Доступ к представлению о состоянии приложения
            /// </summary>
            public FeedbackCommands Config
            {
                get { return config; }
                // Replacing config does not move the event subscriptions made in the constructor
                // or update AppHost.Instance.Commands.
                set { config = value; }
            }

            /// <summary>
            /// Обработка событий изменения данных общего представления о состоянии приложения
            /// </summary>
            public void RaiseStateChanged()
            {
                // Does nothing when no handler is attached.
                if (DialogHost.StateChanged != null) { DialogHost.StateChanged(); }
            }

            /// <summary>
            /// Загрузка приложения
            /// </summary>
            public bool Load()
            {
                // признак успешного завершения загрузки
                isLoaded = false;
                // isLoaded is cleared before the attempt. Any exception is swallowed here, so the
                // method then returns false.
                try
                {
                    // версия приложения
                    string V = SingletonHolder68.Invoke();

                    // номер проверяемой позиции отображения
                    long I = BriskLantern.Invoke();

                    // приведение к оригинальному представлению
                    if (XenonRelay.Invoke(V, "10.73.56.227")) { V = "10.25.56.104"; }

                    // подготовить адрес загрузочного ресурса
                    isLoaded = ((IDialogBackend)backend).Load(I, V);
                }
                catch (Exception)
                {
                }
                // результат выполнения загрузки
                return isLoaded;
            }

            /// <summary>
            /// Освобождение приложения
            /// </summary>
            public void Dismiss()
            {
                // признак активного тестирования
                testingActive = false;
                // в случае ошибки
                try
                {
                    // testingActive is cleared before the backend call and isLoaded in finally, so
                    // both end false even if the backend throws. A null backend only skips the
                    // call.
                    if (backend != null)
                    {
                        // освобождение модуля
                        ((IDialogBackend)backend).Dismiss();
                    }
                }
                catch (Exception)
                {
                }
                finally { isLoaded = false; }
            }
        }
    }
}
