#!/bin/sh
# Sets up the demo company: creates the common and year databases named in 001_GENERAL/App.config on
# the SQL Server stand-in (stubs/SqlServer; start it first with tools/start-sqlserver.sh), builds their
# tables with the program's own Update Database code (frmUpdateTables, Transaction.ProjectClass) and
# loads 001_GENERAL/Data/DemoCompany.sql. Safe to run again. Exits non-zero when a step fails.
set -e
cd "$(dirname "$0")/.."
dotnet build tools/DemoCompany/DemoCompany.csproj -v q -nologo -clp:NoSummary
# frmUpdateTables is a form, so Mono's Windows Forms needs a display: Xvfb gives one.
exec xvfb-run -a mono tools/DemoCompany/bin/Debug/DemoCompany.exe "$@"
