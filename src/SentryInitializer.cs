using System;
using Sentry;

    /// <summary>
    /// Initializes the Sentry SDK once per process with double-checked locking.
    /// </summary>
    public static class SentryInitializer
    {
        private static readonly object _lock = new object();
        private static bool _initialized = false;

        public static void Initialize()
        {
            try
            {
                // Verificar si ya fue inicializado
                if (_initialized)
                {
                    Console.WriteLine("Sentry ya estaba inicializado");
                    return;
                }
                lock (_lock)
                {
                    // The second check stops two threads that both passed the first check from
                    // initializing twice.
                    if (_initialized)
                        return;

                    Console.WriteLine("Iniciando configuración de Sentry...");

                    // Configurar opciones de Sentry con más logging
                    var options = new SentryOptions
                    {
                        Dsn = System.Configuration.ConfigurationManager.AppSettings["SENTRY_DSN"],

                        // Añadir más opciones para asegurar la inicialización
                        Debug = true,  // Aumentar el nivel de debug
                        TracesSampleRate = 1.0,  // 100% de muestreo para debugging
                        IsGlobalModeEnabled = true,  // Importante para aplicaciones sin HTTP context

                        // Configuración específica para aplicaciones .NET Framework
                        AttachStacktrace = true,
                        SendDefaultPii = true,

                    };

                    // This hook only writes each event to the console; returning the event
                    // unchanged still sends it.
                    options.SetBeforeSend((@event, hint) =>
                    {
                        Console.WriteLine($"[Sentry Debug] Enviando evento ID: {@event.EventId}");
                        Console.WriteLine($"[Sentry Debug] Level: {@event.Level}");
                        return @event;
                    });

                    // Inicializar Sentry
                    SentrySdk.Init(options);

                    // Forzar el envío de un evento de prueba inmediatamente
                    try
                    {
                        Console.WriteLine("Enviando evento de prueba a Sentry...");
                        // Every initialization sends one test message and one test exception, so
                        // each process start adds two events to Sentry.
                        var id = SentrySdk.CaptureMessage("Test Initialization Message", SentryLevel.Info);
                        Console.WriteLine($"Evento de prueba enviado. ID: {id}");

                        // Probar captura de excepción
                        var exceptionId = SentrySdk.CaptureException(new Exception("Test Initialization Exception"));
                        Console.WriteLine($"Excepción de prueba enviada. ID: {exceptionId}");
                    }
                    catch (Exception ex)
                    {
                        // A failed test capture is only printed, and initialization still counts
                        // as done.
                        Console.WriteLine($"Error en prueba inicial: {ex.Message}");
                    }

                    // The flag is set last, so a throw from SentrySdk.Init leaves it false and a
                    // later call tries again.
                    _initialized = true;
                    Console.WriteLine("Sentry inicializado correctamente");
                }
            }
            catch (Exception ex)
            {
                // The error is printed and then rethrown, so the caller sees an initialization
                // failure.
                Console.WriteLine($"Error al inicializar Sentry: {ex.Message}");
                Console.WriteLine($"StackTrace: {ex.StackTrace}");
                // Re-lanzar la excepción para asegurar que sepamos si falla
                throw;
            }
        }
    }
