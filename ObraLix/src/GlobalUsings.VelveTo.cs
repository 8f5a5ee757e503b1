// Callers write ProblemStatusManager.TProblemKinds for the agent's problem-status namespace.
global using ProblemStatusManager = VelveTo.SalesManager.ProblemStatusManager;
