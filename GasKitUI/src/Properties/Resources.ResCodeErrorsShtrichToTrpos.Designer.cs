namespace GasKitUI.Properties {
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и т.д.
    /// </summary>
    // Этот класс был автоматически создан работой StronglyTypedResourceBuilder
    // класса -- посредством такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой VS-проект.
    internal partial class Resources {
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выполняется инициализация.
        /// </summary>
        internal static string ResCode_res_err_shtrich_71 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_71", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выполняется загрузка в RAM программируемых графических шрифтов.
        /// </summary>
        internal static string ResCode_res_err_shtrich_72 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_72", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Соленоид динамика занят.
        /// </summary>
        internal static string ResCode_res_err_shtrich_73 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_73", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Идет загрузка в RAM растровой графики.
        /// </summary>
        internal static string ResCode_res_err_shtrich_74 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_74", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Идет печать растровой графики.
        /// </summary>
        internal static string ResCode_res_err_shtrich_75 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_75", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Идет загрузка в RAM макросоставных шрифтов.
        /// </summary>
        internal static string ResCode_res_err_shtrich_76 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_76", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Идет выполнение нескольких команд с выводом на кассовый чек или контрольную ленту.
        /// </summary>
        internal static string ResCode_res_err_shtrich_77 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_77", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Идет выполнение команды 1Bh.
        /// </summary>
        internal static string ResCode_res_err_shtrich_78 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_78", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Идет загрузка в RAM графики и печать нескольких rастров с накоплением.
        /// </summary>
        internal static string ResCode_res_err_shtrich_79 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_79", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на [8] Нулевая выручка.
        /// </summary>
        internal static string ResCode_res_err_shtrich_8 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка 80H.
        /// </summary>
        internal static string ResCode_res_err_shtrich_80 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_80", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка 81H.
        /// </summary>
        internal static string ResCode_res_err_shtrich_81 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_81", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка 82H.
        /// </summary>
        internal static string ResCode_res_err_shtrich_82 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_82", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка 83H.
        /// </summary>
        internal static string ResCode_res_err_shtrich_83 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_83", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка 84H.
        /// </summary>
        internal static string ResCode_res_err_shtrich_84 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_84", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка 85H.
        /// </summary>
        internal static string ResCode_res_err_shtrich_85 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_85", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка 86H.
        /// </summary>
        internal static string ResCode_res_err_shtrich_86 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_86", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка 88H.
        /// </summary>
        internal static string ResCode_res_err_shtrich_88 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_88", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка 89H.
        /// </summary>
        internal static string ResCode_res_err_shtrich_89 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_89", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на [9] Ошибка электронного ключа.
        /// </summary>
        internal static string ResCode_res_err_shtrich_9 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка 90H.
        /// </summary>
        internal static string ResCode_res_err_shtrich_90 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_90", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка 91H.
        /// </summary>
        internal static string ResCode_res_err_shtrich_91 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_91", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка 92H.
        /// </summary>
        internal static string ResCode_res_err_shtrich_92 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_92", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка 94H.
        /// </summary>
        internal static string ResCode_res_err_shtrich_94 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_94", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка 95H.
        /// </summary>
        internal static string ResCode_res_err_shtrich_95 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_95", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка 96H.
        /// </summary>
        internal static string ResCode_res_err_shtrich_96 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_96", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка 97H.
        /// </summary>
        internal static string ResCode_res_err_shtrich_97 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_97", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка 98H.
        /// </summary>
        internal static string ResCode_res_err_shtrich_98 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_98", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка 99H (сбой контрольной суммы ОЗУ).
        /// </summary>
        internal static string ResCode_res_err_shtrich_99 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_99", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ККТ выполняет некоторую операцию.
        /// </summary>
        internal static string ResCode_res_err_shtrich_default {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка выполнения предыдущей команды.
        /// </summary>
        internal static string ResCode_res_err_shtrich_minus1 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_minus1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выполняется загрузка в RAM программируемых графических шрифтов.
        /// </summary>
        internal static string ResCode_res_err_shtrich_minus10 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_minus10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Платежный терминал не отвечает.
        /// </summary>
        internal static string ResCode_res_err_shtrich_minus11 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_minus11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Терминал не сформировал ответ.
        /// </summary>
        internal static string ResCode_res_err_shtrich_minus12 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_minus12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неверный формат сообщения.
        /// </summary>
        internal static string ResCode_res_err_shtrich_minus13 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_minus13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка при отправке блока данных.
        /// </summary>
        internal static string ResCode_res_err_shtrich_minus14 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_minus14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Нет ответа от ККТ.
        /// </summary>
        internal static string ResCode_res_err_shtrich_minus15 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_minus15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка формата при отправке пакета.
        /// </summary>
        internal static string ResCode_res_err_shtrich_minus16 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_minus16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Площадь печати превышена.
        /// </summary>
        internal static string ResCode_res_err_shtrich_minus17 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_minus17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Размер картинки слишком велик.
        /// </summary>
        internal static string ResCode_res_err_shtrich_minus18 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_minus18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка при выводе картинки.
        /// </summary>
        internal static string ResCode_res_err_shtrich_minus19 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_minus19", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неизвестная команда, неверный формат команды или неверные параметры.
        /// </summary>
        internal static string ResCode_res_err_shtrich_minus2 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_minus2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Недопустимое состояние ККТ.
        /// </summary>
        internal static string ResCode_res_err_shtrich_minus3 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_minus3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Внутренняя ошибка ПО ККТ.
        /// </summary>
        internal static string ResCode_res_err_shtrich_minus4 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_minus4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Переполнение накопления в ККТ.
        /// </summary>
        internal static string ResCode_res_err_shtrich_minus5 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_minus5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Нет связи с контроллером ККТ.
        /// </summary>
        internal static string ResCode_res_err_shtrich_minus6 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_minus6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Переполнение буфера принтера.
        /// </summary>
        internal static string ResCode_res_err_shtrich_minus7 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_minus7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вносимая сумма не входит в набор купюр.
        /// </summary>
        internal static string ResCode_res_err_shtrich_minus8 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_minus8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Переполнение суммы наличности.
        /// </summary>
        internal static string ResCode_res_err_shtrich_minus9 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_minus9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сбой и перезагрузка процессора.
        /// </summary>
        internal static string ResCode_res_err_sqlite_ABORT {
            get {
                return ResourceManager.GetString("ResCode_res_err_sqlite_ABORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Авторизация отказана.
        /// </summary>
        internal static string ResCode_res_err_sqlite_AUTH {
            get {
                return ResourceManager.GetString("ResCode_res_err_sqlite_AUTH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на База занята другим запросом.
        /// </summary>
        internal static string ResCode_res_err_sqlite_BUSY {
            get {
                return ResourceManager.GetString("ResCode_res_err_sqlite_BUSY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Базу или временный файл открыть невозможно.
        /// </summary>
        internal static string ResCode_res_err_sqlite_CANTOPEN {
            get {
                return ResourceManager.GetString("ResCode_res_err_sqlite_CANTOPEN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Нарушение ограничений, такие как внешний ключ или не нулевое поле.
        /// </summary>
        internal static string ResCode_res_err_sqlite_CONSTRAINT {
            get {
                return ResourceManager.GetString("ResCode_res_err_sqlite_CONSTRAINT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка в схеме базы данных.
        /// </summary>
        internal static string ResCode_res_err_sqlite_CORRUPT {
            get {
                return ResourceManager.GetString("ResCode_res_err_sqlite_CORRUPT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Внутренняя ошибка. Не должен срабатывать.
        /// </summary>
        internal static string ResCode_res_err_sqlite_EMPTY {
            get {
                return ResourceManager.GetString("ResCode_res_err_sqlite_EMPTY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неизвестная ошибка SQL.
        /// </summary>
        internal static string ResCode_res_err_sqlite_ERROR {
            get {
                return ResourceManager.GetString("ResCode_res_err_sqlite_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не обнаружено проблем, но файл базы данных закрыт. Ошибка записи в данные.
        /// </summary>
        internal static string ResCode_res_err_sqlite_FORMAT {
            get {
                return ResourceManager.GetString("ResCode_res_err_sqlite_FORMAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Невозможно вставить строку в таблицу, размер которой превышает ограничение, указанное в SQLITE_MAX_LENGTH.
        /// </summary>
        internal static string ResCode_res_err_sqlite_FULL {
            get {
                return ResourceManager.GetString("ResCode_res_err_sqlite_FULL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Внутренняя логическая ошибка SQLite.
        /// </summary>
        internal static string ResCode_res_err_sqlite_INTERNAL {
            get {
                return ResourceManager.GetString("ResCode_res_err_sqlite_INTERNAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Операция была прервана в следствии вызова sqlite_interrupt().
        /// </summary>
        internal static string ResCode_res_err_sqlite_INTERRUPT {
            get {
                return ResourceManager.GetString("ResCode_res_err_sqlite_INTERRUPT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Некоторая дисковая операция закончилась неудачей.
        /// </summary>
        internal static string ResCode_res_err_sqlite_IOERR {
            get {
                return ResourceManager.GetString("ResCode_res_err_sqlite_IOERR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Невозможно закрыть таблицу из-за показанных зависанием транзакций.
        /// </summary>
        internal static string ResCode_res_err_sqlite_LOCKED {
            get {
                return ResourceManager.GetString("ResCode_res_err_sqlite_LOCKED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тип данных не совпадает с ожидаемым.
        /// </summary>
        internal static string ResCode_res_err_sqlite_MISMATCH {
            get {
                return ResourceManager.GetString("ResCode_res_err_sqlite_MISMATCH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неверное использование библиотеки SQLite.
        /// </summary>
        internal static string ResCode_res_err_sqlite_MISUSE {
            get {
                return ResourceManager.GetString("ResCode_res_err_sqlite_MISUSE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Работа в среде без поддержки больших файлов, и запрашивается открытие файла с типом, превышающим 2 Гб.
        /// </summary>
        internal static string ResCode_res_err_sqlite_NOLFS {
            get {
                return ResourceManager.GetString("ResCode_res_err_sqlite_NOLFS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не хватает памяти.
        /// </summary>
        internal static string ResCode_res_err_sqlite_NOMEM {
            get {
                return ResourceManager.GetString("ResCode_res_err_sqlite_NOMEM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Открытый файл не является файлом базы данных.
        /// </summary>
        internal static string ResCode_res_err_sqlite_NOTADB {
            get {
                return ResourceManager.GetString("ResCode_res_err_sqlite_NOTADB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка сбоя в контроллере.
        /// </summary>
        internal static string ResCode_res_err_sqlite_NOTFOUND {
            get {
                return ResourceManager.GetString("ResCode_res_err_sqlite_NOTFOUND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Доступ к таблице запрещен.
        /// </summary>
        internal static string ResCode_res_err_sqlite_PERM {
            get {
                return ResourceManager.GetString("ResCode_res_err_sqlite_PERM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Внутреннаяя ошибка базы данных протокола.
        /// </summary>
        internal static string ResCode_res_err_sqlite_PROTOCOL {
            get {
                return ResourceManager.GetString("ResCode_res_err_sqlite_PROTOCOL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Значение параметра sqlite_bind() находится вне допустимого диапазона.
        /// </summary>
        internal static string ResCode_res_err_sqlite_RANGE {
            get {
                return ResourceManager.GetString("ResCode_res_err_sqlite_RANGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Запрос на запись в БД доступа только на чтение.
        /// </summary>
        internal static string ResCode_res_err_sqlite_READONLY {
            get {
                return ResourceManager.GetString("ResCode_res_err_sqlite_READONLY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Схема базы данных изменена.
        /// </summary>
        internal static string ResCode_res_err_sqlite_SCHEMA {
            get {
                return ResourceManager.GetString("ResCode_res_err_sqlite_SCHEMA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Слишком большие строки или таблицы, превышающие установленное ограничение.
        /// </summary>
        internal static string ResCode_res_err_sqlite_TOOBIG {
            get {
                return ResourceManager.GetString("ResCode_res_err_sqlite_TOOBIG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Буфер указан недостаточного размера.
        /// </summary>
        internal static string ResCode_res_err_strsafe_InsufficientBuffer {
            get {
                return ResourceManager.GetString("ResCode_res_err_strsafe_InsufficientBuffer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Переданы неправильные параметры.
        /// </summary>
        internal static string ResCode_res_err_strsafe_InvalidParameter {
            get {
                return ResourceManager.GetString("ResCode_res_err_strsafe_InvalidParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неверные параметры команды запуска теста.
        /// </summary>
        internal static string ResCode_res_err_test_InvalidParameter {
            get {
                return ResourceManager.GetString("ResCode_res_err_test_InvalidParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выполнение теста не удалось.
        /// </summary>
        internal static string ResCode_res_err_test_TestFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_test_TestFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тест не выполнялся.
        /// </summary>
        internal static string ResCode_res_err_test_TestNoResult {
            get {
                return ResourceManager.GetString("ResCode_res_err_test_TestNoResult", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Исполнитель занят.
        /// </summary>
        internal static string ResCode_res_err_thread_ExecutorBusy {
            get {
                return ResourceManager.GetString("ResCode_res_err_thread_ExecutorBusy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Исполнитель не запущено (не может быть запущено).
        /// </summary>
        internal static string ResCode_res_err_thread_exit_CouldNotStart {
            get {
                return ResourceManager.GetString("ResCode_res_err_thread_exit_CouldNotStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Временное исключение в исполнителе потока.
        /// </summary>
        internal static string ResCode_res_err_thread_exit_Exception {
            get {
                return ResourceManager.GetString("ResCode_res_err_thread_exit_Exception", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Некоректные параметры запуска исполнителя.
        /// </summary>
        internal static string ResCode_res_err_thread_exit_InvalidParameter {
            get {
                return ResourceManager.GetString("ResCode_res_err_thread_exit_InvalidParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неизвестное исключение во время выполнения кода исполнителя.
        /// </summary>
        internal static string ResCode_res_err_thread_exit_SEH_Exception {
            get {
                return ResourceManager.GetString("ResCode_res_err_thread_exit_SEH_Exception", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Исполнитель завершил работу по причине принудительного останова.
        /// </summary>
        internal static string ResCode_res_err_thread_exit_Terminated {
            get {
                return ResourceManager.GetString("ResCode_res_err_thread_exit_Terminated", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_thread_StartBeginThreadFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_thread_StartBeginThreadFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_thread_StartFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_thread_StartFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_thread_StartInvalidParams {
            get {
                return ResourceManager.GetString("ResCode_res_err_thread_StartInvalidParams", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_thread_StartSetPriorityFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_thread_StartSetPriorityFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_thread_StartUnexpectedStop {
            get {
                return ResourceManager.GetString("ResCode_res_err_thread_StartUnexpectedStop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Нет исполнителя или он не запущен.
        /// </summary>
        internal static string ResCode_res_err_thread_Stopped {
            get {
                return ResourceManager.GetString("ResCode_res_err_thread_Stopped", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Исполнитель операций платежного терминала недоступен.
        /// </summary>
        internal static string ResCode_res_err_trade_BankCardTerminalAgentNotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_trade_BankCardTerminalAgentNotReady", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Операция прервана.
        /// </summary>
        internal static string ResCode_res_err_trade_BankCardTerminalOperationAborted {
            get {
                return ResourceManager.GetString("ResCode_res_err_trade_BankCardTerminalOperationAborted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Исполнитель сканера штриход-кодов недоступен.
        /// </summary>
        internal static string ResCode_res_err_trade_BarcodeCollectorAgentNotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_trade_BarcodeCollectorAgentNotReady", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Конфигурация сканера штриход-кодов некорректна.
        /// </summary>
        internal static string ResCode_res_err_trade_BarcodeCollectorBadConfig {
            get {
                return ResourceManager.GetString("ResCode_res_err_trade_BarcodeCollectorBadConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Команда не поддерживается.
        /// </summary>
        internal static string ResCode_res_err_trade_BarcodeCollectorCommandUnsupported {
            get {
                return ResourceManager.GetString("ResCode_res_err_trade_BarcodeCollectorCommandUnsupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка разбора структуры полезных данных ответа.
        /// </summary>
        internal static string ResCode_res_err_trade_BarcodeCollectorUnpackFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_trade_BarcodeCollectorUnpackFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Исполнитель устройства приема банкнот недоступен.
        /// </summary>
        internal static string ResCode_res_err_trade_BillAcceptorAgentNotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_trade_BillAcceptorAgentNotReady", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Конфигурация приемника банкнот некорректна.
        /// </summary>
        internal static string ResCode_res_err_trade_BillAcceptorBadConfig {
            get {
                return ResourceManager.GetString("ResCode_res_err_trade_BillAcceptorBadConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Команда не поддерживается.
        /// </summary>
        internal static string ResCode_res_err_trade_BillAcceptorCommandUnsupported {
            get {
                return ResourceManager.GetString("ResCode_res_err_trade_BillAcceptorCommandUnsupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка разбора структуры полезных данных ответа.
        /// </summary>
        internal static string ResCode_res_err_trade_BillAcceptorUnpackFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_trade_BillAcceptorUnpackFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Исполнитель картридера недоступен.
        /// </summary>
        internal static string ResCode_res_err_trade_CardReaderAgentNotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_trade_CardReaderAgentNotReady", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Конфигурация картридера некорректна.
        /// </summary>
        internal static string ResCode_res_err_trade_CardReaderBadConfig {
            get {
                return ResourceManager.GetString("ResCode_res_err_trade_CardReaderBadConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Команда не поддерживается.
        /// </summary>
        internal static string ResCode_res_err_trade_CardReaderCommandUnsupported {
            get {
                return ResourceManager.GetString("ResCode_res_err_trade_CardReaderCommandUnsupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка разбора структуры полезных данных ответа.
        /// </summary>
        internal static string ResCode_res_err_trade_CardReaderUnpackFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_trade_CardReaderUnpackFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Диагностика устройства уже запущена.
        /// </summary>
        internal static string ResCode_res_err_trade_DeviceCheckBusy {
            get {
                return ResourceManager.GetString("ResCode_res_err_trade_DeviceCheckBusy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Исполнитель ККТ недоступен.
        /// </summary>
        internal static string ResCode_res_err_trade_FRegAgentNotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_trade_FRegAgentNotReady", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Конфигурация ККТ некорректна.
        /// </summary>
        internal static string ResCode_res_err_trade_FRegBadConfig {
            get {
                return ResourceManager.GetString("ResCode_res_err_trade_FRegBadConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Команда не поддерживается.
        /// </summary>
        internal static string ResCode_res_err_trade_FRegCommandUnsupported {
            get {
                return ResourceManager.GetString("ResCode_res_err_trade_FRegCommandUnsupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Указан некорректный вид данных.
        /// </summary>
        internal static string ResCode_res_err_trade_FRegOfdInvalidDataKind {
            get {
                return ResourceManager.GetString("ResCode_res_err_trade_FRegOfdInvalidDataKind", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка разбора структуры полезных данных ответа.
        /// </summary>
        internal static string ResCode_res_err_trade_FRegOfdUnpackFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_trade_FRegOfdUnpackFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Операция не поддерживается.
        /// </summary>
        internal static string ResCode_res_err_trade_FRegOfdUnsupported {
            get {
                return ResourceManager.GetString("ResCode_res_err_trade_FRegOfdUnsupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ККТ не готов к печати.
        /// </summary>
        internal static string ResCode_res_err_trade_FRegProviderNotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_trade_FRegProviderNotReady", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на производится обмен с ОФД.
        /// </summary>
        internal static string ResCode_res_err_trade_FRegProviderPaused {
            get {
                return ResourceManager.GetString("ResCode_res_err_trade_FRegProviderPaused", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка разбора структуры полезных данных ответа.
        /// </summary>
        internal static string ResCode_res_err_trade_FRegUnpackFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_trade_FRegUnpackFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выбран некорректный идентификатор ККТ.
        /// </summary>
        internal static string ResCode_res_err_trade_InvalidFiscalRegId {
            get {
                return ResourceManager.GetString("ResCode_res_err_trade_InvalidFiscalRegId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Переданы некорректные параметры.
        /// </summary>
        internal static string ResCode_res_err_trade_InvalidParameter {
            get {
                return ResourceManager.GetString("ResCode_res_err_trade_InvalidParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Устройство не готово.
        /// </summary>
        internal static string ResCode_res_err_trade_NotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_trade_NotReady", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Исполнитель пинпада недоступен.
        /// </summary>
        internal static string ResCode_res_err_trade_PinPadAgentNotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_trade_PinPadAgentNotReady", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Конфигурация пинпада некорректна.
        /// </summary>
        internal static string ResCode_res_err_trade_PinPadBadConfig {
            get {
                return ResourceManager.GetString("ResCode_res_err_trade_PinPadBadConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Команда не поддерживается.
        /// </summary>
        internal static string ResCode_res_err_trade_PinPadCommandUnsupported {
            get {
                return ResourceManager.GetString("ResCode_res_err_trade_PinPadCommandUnsupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка разбора структуры полезных данных ответа.
        /// </summary>
        internal static string ResCode_res_err_trade_PinPadUnpackFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_trade_PinPadUnpackFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Исполнитель устройства сканирования недоступен.
        /// </summary>
        internal static string ResCode_res_err_trade_ScannerAgentNotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_trade_ScannerAgentNotReady", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Конфигурация устройства сканирования некорректна.
        /// </summary>
        internal static string ResCode_res_err_trade_ScannerBadConfig {
            get {
                return ResourceManager.GetString("ResCode_res_err_trade_ScannerBadConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Команда не поддерживается.
        /// </summary>
        internal static string ResCode_res_err_trade_ScannerCommandUnsupported {
            get {
                return ResourceManager.GetString("ResCode_res_err_trade_ScannerCommandUnsupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка разбора структуры полезных данных ответа.
        /// </summary>
        internal static string ResCode_res_err_trade_ScannerUnpackFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_trade_ScannerUnpackFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Исполнитель устройства отображения информации недоступен.
        /// </summary>
        internal static string ResCode_res_err_trade_TradeDisplayAgentNotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_trade_TradeDisplayAgentNotReady", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Конфигурация дисплея некорректна.
        /// </summary>
        internal static string ResCode_res_err_trade_TradeDisplayBadConfig {
            get {
                return ResourceManager.GetString("ResCode_res_err_trade_TradeDisplayBadConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Команда не поддерживается.
        /// </summary>
        internal static string ResCode_res_err_trade_TradeDisplayCommandUnsupported {
            get {
                return ResourceManager.GetString("ResCode_res_err_trade_TradeDisplayCommandUnsupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка разбора структуры полезных данных ответа.
        /// </summary>
        internal static string ResCode_res_err_trade_TradeDisplayUnpackFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_trade_TradeDisplayUnpackFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Исполнитель терминала ТС недоступен.
        /// </summary>
        internal static string ResCode_res_err_trade_TsTerminalAgentNotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_trade_TsTerminalAgentNotReady", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Конфигурация терминала ТС некорректна.
        /// </summary>
        internal static string ResCode_res_err_trade_TsTerminalBadConfig {
            get {
                return ResourceManager.GetString("ResCode_res_err_trade_TsTerminalBadConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Команда не поддерживается.
        /// </summary>
        internal static string ResCode_res_err_trade_TsTerminalCommandUnsupported {
            get {
                return ResourceManager.GetString("ResCode_res_err_trade_TsTerminalCommandUnsupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка разбора структуры полезных данных ответа.
        /// </summary>
        internal static string ResCode_res_err_trade_UnpackFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_trade_UnpackFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Агент не готов.
        /// </summary>
        internal static string ResCode_res_err_tradedisplay_AgentNotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_tradedisplay_AgentNotReady", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Агент закончил работу.
        /// </summary>
        internal static string ResCode_res_err_tradedisplay_Finalized {
            get {
                return ResourceManager.GetString("ResCode_res_err_tradedisplay_Finalized", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка инициализации дисплея.
        /// </summary>
        internal static string ResCode_res_err_tradedisplay_InitDriverFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_tradedisplay_InitDriverFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неверная длина строки.
        /// </summary>
        internal static string ResCode_res_err_tradedisplay_InvalidLengthLine {
            get {
                return ResourceManager.GetString("ResCode_res_err_tradedisplay_InvalidLengthLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неверное количество строк.
        /// </summary>
        internal static string ResCode_res_err_tradedisplay_InvalidNumberLines {
            get {
                return ResourceManager.GetString("ResCode_res_err_tradedisplay_InvalidNumberLines", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Некорректный идентификатор устройства отображения информации..
        /// </summary>
        internal static string ResCode_res_err_tradedisplay_InvalidTradeDisplayId {
            get {
                return ResourceManager.GetString("ResCode_res_err_tradedisplay_InvalidTradeDisplayId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отсутствует файл настроек.
        /// </summary>
        internal static string ResCode_res_err_tradedisplay_NoSettingsFile {
            get {
                return ResourceManager.GetString("ResCode_res_err_tradedisplay_NoSettingsFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось запустить поток печати.
        /// </summary>
        internal static string ResCode_res_err_tradedisplay_NoThreadStart {
            get {
                return ResourceManager.GetString("ResCode_res_err_tradedisplay_NoThreadStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Агент не инициализирован.
        /// </summary>
        internal static string ResCode_res_err_tradedisplay_NotInitialized {
            get {
                return ResourceManager.GetString("ResCode_res_err_tradedisplay_NotInitialized", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Последовательный порт не установлен.
        /// </summary>
        internal static string ResCode_res_err_tradedisplay_NotOpenedCom {
            get {
                return ResourceManager.GetString("ResCode_res_err_tradedisplay_NotOpenedCom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Устройство не готово.
        /// </summary>
        internal static string ResCode_res_err_tradedisplay_NotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_tradedisplay_NotReady", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не открыт последовательный порт.
        /// </summary>
        internal static string ResCode_res_err_tradedisplay_NotSetCom {
            get {
                return ResourceManager.GetString("ResCode_res_err_tradedisplay_NotSetCom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неизвестная ошибка.
        /// </summary>
        internal static string ResCode_res_err_tradedisplay_Undefined {
            get {
                return ResourceManager.GetString("ResCode_res_err_tradedisplay_Undefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка записи в последовательный порт.
        /// </summary>
        internal static string ResCode_res_err_tradedisplay_WriteCom {
            get {
                return ResourceManager.GetString("ResCode_res_err_tradedisplay_WriteCom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неверный интерфейс.
        /// </summary>
        internal static string ResCode_res_err_tradedisplay_WrongInterface {
            get {
                return ResourceManager.GetString("ResCode_res_err_tradedisplay_WrongInterface", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Невозможно открыть файл конфигурации.
        /// </summary>
        internal static string ResCode_res_err_trpos_CANT_OPEN_CONFIG_ {
            get {
                return ResourceManager.GetString("ResCode_res_err_trpos_CANT_OPEN_CONFIG_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Невозможно открыть последовательный порт.
        /// </summary>
        internal static string ResCode_res_err_trpos_CANT_OPEN_PORT_ {
            get {
                return ResourceManager.GetString("ResCode_res_err_trpos_CANT_OPEN_PORT_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка обработки файла изображения чека.
        /// </summary>
        internal static string ResCode_res_err_trpos_CHEQUE_IMAGE_ERROR_ {
            get {
                return ResourceManager.GetString("ResCode_res_err_trpos_CHEQUE_IMAGE_ERROR_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка в DLL подключения.
        /// </summary>
        internal static string ResCode_res_err_trpos_DLL_CRASHED_ {
            get {
                return ResourceManager.GetString("ResCode_res_err_trpos_DLL_CRASHED_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка в входных данных ответа.
        /// </summary>
        internal static string ResCode_res_err_trpos_INPUT_DATA_ERROR_ {
            get {
                return ResourceManager.GetString("ResCode_res_err_trpos_INPUT_DATA_ERROR_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Некорректные параметры файла команды.
        /// </summary>
        internal static string ResCode_res_err_trpos_INPUT_FILE_PARAMS_ERROR_ {
            get {
                return ResourceManager.GetString("ResCode_res_err_trpos_INPUT_FILE_PARAMS_ERROR_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка в параметрах файла ответа.
        /// </summary>
        internal static string ResCode_res_err_trpos_INPUT_PARAMS_ERROR_ {
            get {
                return ResourceManager.GetString("ResCode_res_err_trpos_INPUT_PARAMS_ERROR_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Некорректные параметры выходного файла.
        /// </summary>
        internal static string ResCode_res_err_trpos_OUTPUT_FILE_PARAMS_ERROR_ {
            get {
                return ResourceManager.GetString("ResCode_res_err_trpos_OUTPUT_FILE_PARAMS_ERROR_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Устройство не готово.
        /// </summary>
        internal static string ResCode_res_err_trpos_POS_NOT_READY_ {
            get {
                return ResourceManager.GetString("ResCode_res_err_trpos_POS_NOT_READY_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Понижающая авторизация завершилась успешно, но сторнирование невозможно.
        /// </summary>
        internal static string ResCode_res_err_trpos_STORNO_DONE_ATUTH_FAILED {
            get {
                return ResourceManager.GetString("ResCode_res_err_trpos_STORNO_DONE_ATUTH_FAILED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка в библиотеке интеграции.
        /// </summary>
        internal static string ResCode_res_err_trpos_SYSTEM_ERROR_ {
            get {
                return ResourceManager.GetString("ResCode_res_err_trpos_SYSTEM_ERROR_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Время ожидание транзакции истекло.
        /// </summary>
        internal static string ResCode_res_err_trpos_TIMEOUT_ {
            get {
                return ResourceManager.GetString("ResCode_res_err_trpos_TIMEOUT_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Авторизация отклонена.
        /// </summary>
        internal static string ResCode_res_err_trpos_TRANS_DECLINED {
            get {
                return ResourceManager.GetString("ResCode_res_err_trpos_TRANS_DECLINED", resourceCulture);
            }
        }
    }
}
